namespace BusinessLogic_Library.Utility.UI_Settings
{
    /// <summary>
    /// Configuration form IDs under which these screens keep their settings; they are the
    /// screens' numbers in AllTablesNameEnum, as the other screens use them.
    /// </summary>
    public enum Enum_ConfigurationForms
    {
        NaamJamaVoucherForm = AllTablesNameEnum.Configration_NaamJamaformUI,
        BalanceSheet_ProfitORLoss = AllTablesNameEnum.Configration_DataBreakupforBalanceSheetandProfitLoss,
        NarrationForAllVoucher = AllTablesNameEnum.Configration_NarrationforAllVouchers,
    }
}
