namespace BusinessLogic_Library.AllBasicsTablesData
{
    /// <summary>
    /// Values start at 1 and follow declaration order, so inserting or reordering a member shifts
    /// every later number.
    /// </summary>
    public enum AcGroupEnumValues {  Capital_Account=1,  Current_Assets,    Current_Liabilities,
                                    Loans_Liabilities,Fixed_Assets,          Sales_Account,
                                    Purchase_Account, Direct_Income,         Direct_Expenses,  
                                    Indirect_Income,  Indirect_Expenses,     StocK,             
                                    Bank_OD_Account,  Secured_Loans,         Unsecured_Loans,
                                    Duties_Taxes,Sundry_Creditors,  Sundry_Debtors, 
                                    Casn_in_Hand, Bank_Accounts, Loans_Advances_Asset};
    /// <summary>
    /// Column-style enums like this number their columns from 1, with ID first.
    /// </summary>
    public enum AcGroupEnum_DataModel { ID = 1, AcGroupName }
    /// <summary>
    /// Its first eleven members share names and numbers with AcGroupEnumValues.
    /// </summary>
    public enum AcGroupHeadValuesEnum {Capital_Account=1,  Current_Assets,    Current_Liabilities,
                                    Loans_Liabilities,Fixed_Assets,          Sales_Account,
                                    Purchase_Account, Direct_Income,         Direct_Expenses,  
                                    Indirect_Income,  Indirect_Expenses};
    public enum AcGroupforLedgerEnum { ID = 1, AcGroupforLedgerName }
    /// <summary>
    /// Same numbers as AcGroupEnumValues for the shared members, with Customer and Supplier added
    /// at 22 and 23.
    /// </summary>
    public enum AcGroupforLedgerEnum_DefaultValues{Capital_Account=1,  Current_Assets,    Current_Liabilities,
                                    Loans_Liabilities,Fixed_Assets,          Sales_Account,
                                    Purchase_Account, Direct_Income,         Direct_Expenses,  
                                    Indirect_Income,  Indirect_Expenses,     StocK,             
                                    Bank_OD_Account,  Secured_Loans,         Unsecured_Loans,
                                    Duties_Taxes,Sundry_Creditors,  Sundry_Debtors, 
                                    Casn_in_Hand, Bank_Accounts, Loans_Advances_Asset,Customer,Supplier };
    public enum AcNatureValuesEnum { Liabilities = 1,Assets,Expenses, Income }
    public enum BrcodeforComboBoxDisplayEnum { ID=1,CmbJointNameValues}
    public enum CityEnum {ID=1,CityName }
    public enum DistrictEnum {ID=1,DistrictName }
    public enum LedgerDefaultValuesEnum {Cash=1,Bank,Sale,Purchase };
    public enum LedgerEnum { ID=1,LedgerName}
    public enum OpeningStockEnum { ID = 1,ItemName }
    public enum StateEnum {ID=1,StateName }
    /// <summary>
    /// Numbered from 1 in declaration order. Any stored numbers depend on this order.
    /// </summary>
    public enum StateEnum_DefaultValues
    {
         Andaman_And_Nicobar=1
        ,Andhra_Pradesh
        ,Arunachal_Pradesh
        ,Assam
        ,Bihar
        ,Chandigarh
        ,Chattisgarh
        ,Dadra_and_Nagar_Haveli
        ,Daman_And_Diu
        ,Delhi
        ,Goa
        ,Gujarat
        ,Haryana
        ,Himachal_Pradesh
        ,Jammu_And_Kashmir
        ,Jharkhand
        ,Karnataka
        ,Kerala
        ,Lakshddweep
        ,Madhya_Pradesh
        ,Maharashtra
        ,Manipur
        ,Meghalaya
        ,Mizoram
        ,Nagaland
        ,Odisha
        ,Pondicherry
        ,Punjab
        ,Rajasthan
        ,Sikkim
        ,Tamilnadu
        ,Telangana
        ,Tripura
        ,Uttarakhand
        ,Uttar_Pradesh
        ,West_Bengal
    }
    
    public enum StockCategoryDefaultValuesEnum {Primary=1}
    public enum StockCategoryEnum {ID=1,StockCategoryName}
    public enum StockGodownEnum {ID=1,StockGodownName}
    public enum StockGodownRackEnum {ID=1,RackName }
    public enum StockGodownRack_DefaultValuesEnum {Primary=1}
    public enum StockGodown_DefaultValuesEnum {Primary=1}
    public enum StockGroupEnum {ID=1,StockGroupName}
    public enum StockItemColorsEnum { ID=1,ColorName }
    public enum StockItemEnum { ID=1,ItemName}
    public enum StockItemSizesEnum { ID=1,SizeName }
    public enum StockUnitEnum { ID = 1, UnitName }
    /// <summary>
    /// Positions 1 to 4. Numbered code may rely on these positions.
    /// </summary>
    public enum UserEnums_DefaultValues {ZenraVia=1,AdminDuplicate, Admin, User }
    public enum UserPostEnum {ID=1,UserPostName }
    public enum UserPostEnum_DefaultValues { Admin = 1, User }
    /// <summary>
    /// These start at 0, not 1, unlike most enums in this file.
    /// </summary>
    public enum UsersCompanyFormsActivity_EnumValues{FormOpen = 0, FormClose, VoucherInsert, VoucherUpdate, VoucherDelete }
    public enum UsersCompanyUsageTime_Enum_BAL { Open=0,Close}
    public enum VoucherNameListEnum { VoucherID=0,VoucherName}

}
