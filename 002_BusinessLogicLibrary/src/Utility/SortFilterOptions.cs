namespace BusinessLogic_Library.Utility
{
    /// <summary>
    /// Values start at 1, so a default-initialised field holds 0, which is neither ASC nor DESC.
    /// </summary>
    public enum SortOrder
    {
        ASC = 1,
        DESC = 2
    }

    /// <summary>
    /// Number 12 is not assigned, so values are not contiguous; a loop from 1 to the highest value
    /// meets one undefined number.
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
        PurchaseBulkItemsSplit_Report = 39

    }


    /// <summary>
    /// Yes is 0 and No is 1, so a default-initialised field reads as Yes and a bool cast maps the
    /// other way round.
    /// </summary>
    public enum YEsNoEnumValues
    {
        Yes = 0,

        No = 1
    }
}
