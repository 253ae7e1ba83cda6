/*
 * Declares three enums whose alias members share a number with a primary member, so several names
 * parse and compare as the same value. Sort order uses 1 and 2, permissions run from 1 to 39 with
 * 12 unused, and yes/no uses 0 and 1. Because aliases are equal values, turning a value back into
 * text with ToString may give any of the names that share it. Storing or comparing the number,
 * rather than the name, keeps results the same whichever alias the code used.
 */
namespace BusinessLogic_Library.Utility
{
    /// <summary>
    /// Neither member is 0, so an unset SortOrder field holds a value with no name, and checks
    /// against both ASC and DESC fail for it.
    /// </summary>
    public enum SortOrder
    {
        ASC = 1,
        DESC = 2,
        // Other names the screens use for the two orders.
        Ascending = ASC,
        /// <summary>
        /// Enum.Parse accepts each of these spellings and gives 1 for all of them, so
        /// SortOrder.Accending == SortOrder.ASC is true.
        /// </summary>
        Accending = ASC,
        Acsending = ASC,
        AccordingToOrderNumber = ASC,
        /// <summary>
        /// Descending and DESCENDING differ only in case, so Enum.Parse with ignoreCase set could
        /// match either one; both are 2, so the result is the same.
        /// </summary>
        Descending = DESC,
        DESCENDING = DESC
    }

    /// <summary>
    /// Each member numbers one screen or report, and the number is what identifies a permission, so
    /// an alias compares equal to the primary member it is set to.
    /// </summary>
    public enum UserPermissionEnumValues
    {
        Add_Ledger = 1,
        Add_AcGroupforLedger = 2,
        Add_City = 3,
        Add_District = 4,
        Add_State = 5,
        Add_StockGroup = 6,
        Add_StockUnit = 7,
        Add_StockItem = 8,
        InterstCalculater = 9,
        LedgerDetail_Report = 10,
        DayBook_Report = 11,
        /// <summary>
        /// No member has the value 12, so a stored 12 casts to an unnamed value and Enum.IsDefined
        /// returns false for it.
        /// </summary>
        TrialBalance_Report = 13,
        ProfitAndLoss_Report = 14,
        BalanceSheet_Report = 15,
        JournalVoucher = 16,
        ContraVoucher = 17,
        PaymentVoucher = 18,
        ReceiptVoucher = 19,
        SaleVoucher = 20,
        PurchaseVoucher = 21,
        ClosingStockVoucher = 22,
        JournalVoucherReport = 23,
        ContraVoucherReport = 24,
        PaymentVoucherReport = 25,
        ReceiptVoucherReport = 26,
        SaleVoucherReport = 27,
        PurchaseVoucherReport = 28,
        AddStockCategory = 29,
        AddStockLocation = 30,
        OpeningStockAdd = 31,
        SalesReturnVoucher = 32,
        PurchaseReturnVoucher = 33,
        SaleReturnReport = 34,
        PurchaseReturnReport = 35,
        SaleReturn_AddinStock_Voucher = 36,
        SaleReturn_AddinStock_Report = 37,
        PurchaseBulkItemsSplit_Voucher = 38,
        PurchaseBulkItemsSplit_Report = 39,

        #region Other names the screens use
        /// <summary>
        /// Each has the number of the screen it is set to, so a permission saved under one name is
        /// found again under the other.
        /// </summary>
        Ledger = Add_Ledger, Ledger_Form = Add_Ledger, ItemMaster_Ledger = Add_Ledger,
        /// <summary>
        /// Two names for one number are the same constant, so a switch cannot give them separate
        /// case labels; for example AcGroup and Add_AcGroupforLedger are both 2, and listing both
        /// is a duplicate case label.
        /// </summary>
        AcGroup = Add_AcGroupforLedger, AcGroup_Form = Add_AcGroupforLedger, ItemMaster_AcGroup = Add_AcGroupforLedger,
        City = Add_City, City_Form = Add_City, ItemMaster_City = Add_City,
        District = Add_District, District_Form = Add_District, ItemMaster_District = Add_District,
        State = Add_State, State_Form = Add_State, ItemMaster_State = Add_State,
        StockGroup = Add_StockGroup, StockGroup_Form = Add_StockGroup, ItemMaster_StockGroup = Add_StockGroup,
        StockUnit = Add_StockUnit, StockUnit_Form = Add_StockUnit, ItemMaster_StockUnit = Add_StockUnit,
        StockItem = Add_StockItem, StockItem_Form = Add_StockItem, ItemMaster_StockItem = Add_StockItem,
        InterstCalculater_Form = InterstCalculater, Other_InstallmentCalculater = InterstCalculater,
        LedgerDetails = LedgerDetail_Report, LedgerDetail_Form = LedgerDetail_Report, Report_LedgerDetails = LedgerDetail_Report,
        DayBook = DayBook_Report, Report_DayBook = DayBook_Report,
        TrialBalance = TrialBalance_Report, Report_TrialBalance = TrialBalance_Report,
        ProfitLoss = ProfitAndLoss_Report, Report_ProfitLoss = ProfitAndLoss_Report,
        BalanceSheet = BalanceSheet_Report, Report_BalanceSheet = BalanceSheet_Report,
        Journal_Vouchers = JournalVoucher, Voucher_Journal = JournalVoucher,
        Contra_Vouchers = ContraVoucher, Voucher_Contra = ContraVoucher,
        Payment_Vouchers = PaymentVoucher, Voucher_Payment = PaymentVoucher,
        Receipt_Vouchers = ReceiptVoucher, Voucher_Receipt = ReceiptVoucher,
        Sale_Vouchers = SaleVoucher, Voucher_Sale = SaleVoucher,
        Purchase_Vouchers = PurchaseVoucher, Voucher_Purchase = PurchaseVoucher,
        ClosingStock = ClosingStockVoucher, ItemMaster_ClosingStock_Setup = ClosingStockVoucher,
        Report_JournalVoucherList = JournalVoucherReport,
        Report_ContraVoucherList = ContraVoucherReport,
        Report_PaymentVoucherList = PaymentVoucherReport,
        Report_RecieptVoucherList = ReceiptVoucherReport,
        Report_SaleVoucherList = SaleVoucherReport,
        Report_PurchaseVoucherList = PurchaseVoucherReport,
        StockCategory = AddStockCategory, ItemMaster_StockCategory = AddStockCategory,
        StockLocation = AddStockLocation, ItemMaster_StockLocation = AddStockLocation,
        OpeningStock = OpeningStockAdd, Voucher_OpeningStock_OpeningBalance = OpeningStockAdd,
        SaleReturn = SalesReturnVoucher, ItemMaster_SaleReturn = SalesReturnVoucher,
        PurchaseReturn = PurchaseReturnVoucher, ItemMaster_PurchaseReturn = PurchaseReturnVoucher,
        SaleReturnList = SaleReturnReport, Report_SaleReturnList = SaleReturnReport,
        PurchaseReturnList = PurchaseReturnReport, Report_PurchaseReturnList = PurchaseReturnReport,
        SaleReturnAddinStockVocher = SaleReturn_AddinStock_Voucher, Voucher_SaleReturnItemAddinStock = SaleReturn_AddinStock_Voucher,
        SaleReturnAddinStockReport = SaleReturn_AddinStock_Report, Report_SaleReturnItemAddinStock = SaleReturn_AddinStock_Report,
        PurchaseBulkItemsSplitVoucher = PurchaseBulkItemsSplit_Voucher, Voucher_PurchaseBillBulkStockItemsSplit = PurchaseBulkItemsSplit_Voucher,
        PurchaseBulkItemsSplitReport = PurchaseBulkItemsSplit_Report, Report_PurchaseBillBulkStockItemsSplit = PurchaseBulkItemsSplit_Report,
        #endregion
    }


    /// <summary>
    /// Yes is 0 and No is 1, so a field or new variable of this type that is never assigned reads
    /// as Yes, and (int)YEsNoEnumValues.No is 1.
    /// </summary>
    public enum YEsNoEnumValues
    {
        Yes = 0,

        No = 1,

        // Other names the screens use.
        YEs = Yes,
        /// <summary>
        /// _YES and YEs both equal 0 and _NO equals 1, so comparing against any of them matches the
        /// same stored number as Yes or No.
        /// </summary>
        _YES = Yes,
        _NO = No
    }
}
