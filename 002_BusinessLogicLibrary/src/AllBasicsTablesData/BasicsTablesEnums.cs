/*
 * Fixed numbers for the accounting and stock tables: default record IDs such as account groups,
 * ledgers, states, godowns, users and posts, two-member enums that put an ID member at 1 and a
 * name member at 2, and the activity codes for the form activity log. Many members are second
 * names set equal to another member, so they share its number and can be stored or compared
 * interchangeably. Because only the integer is kept, ToString or Enum.GetName on a shared value
 * can return any of its names.
 */
namespace BusinessLogic_Library.AllBasicsTablesData
{
    /// <summary>
    /// The 21 groups are numbered 1 to 21 in written order, for example Capital_Account 1, StocK
    /// 12, Sundry_Creditors 17, Sundry_Debtors 18, Casn_in_Hand 19 and Loans_Advances_Asset 21, so
    /// adding a name anywhere but the end would shift every number after it.
    /// </summary>
    public enum AcGroupEnumValues {  Capital_Account=1,  Current_Assets,    Current_Liabilities,
                                    Loans_Liabilities,Fixed_Assets,          Sales_Account,
                                    Purchase_Account, Direct_Income,         Direct_Expenses,  
                                    Indirect_Income,  Indirect_Expenses,     StocK,             
                                    Bank_OD_Account,  Secured_Loans,         Unsecured_Loans,
                                    Duties_Taxes,Sundry_Creditors,  Sundry_Debtors, 
                                    Casn_in_Hand, Bank_Accounts, Loans_Advances_Asset,
                                    // Other names the screens use, with the number of the group they are set to.
                                    CashA_c = Casn_in_Hand, Bank_A_c = Bank_Accounts, BankOd_A_c = Bank_OD_Account,
                                    /// <summary>
                                    /// All six stock names share StocK's number 12, while CashA_c
                                    /// is 19, Bank_A_c 20 and BankOd_A_c 13, so a ledger saved
                                    /// under any of these names lands in the same group as the base
                                    /// name.
                                    /// </summary>
                                    StockA_c = StocK, Stock = StocK, StockInHand = StocK, _StockInHand = StocK, Stock_InHand = StocK,
                                    // The two party groups of the commission screen: customers and suppliers, as its add buttons use them.
                                    DALDARAN_mATAPITA = Sundry_Debtors, JINSINAAVINM_aTTAPITA = Sundry_Creditors};
    /// <summary>
    /// ID is 1 and AcGroupName is 2; the other ID/name enums below follow the same pattern.
    /// </summary>
    public enum AcGroupEnum_DataModel { ID = 1, AcGroupName }
    /// <summary>
    /// These are the first eleven groups with the same numbers as in AcGroupEnumValues, from
    /// Capital_Account 1 to Indirect_Expenses 11, so a head value and a group value can be compared
    /// by number.
    /// </summary>
    public enum AcGroupHeadValuesEnum {Capital_Account=1,  Current_Assets,    Current_Liabilities,
                                    Loans_Liabilities,Fixed_Assets,          Sales_Account,
                                    Purchase_Account, Direct_Income,         Direct_Expenses,  
                                    Indirect_Income,  Indirect_Expenses};
    public enum AcGroupforLedgerEnum { ID = 1, AcGroupforLedgerName }
    /// <summary>
    /// This enum repeats AcGroupEnumValues' numbers 1 to 21 for the same names, so a number from
    /// either enum means the same group.
    /// </summary>
    public enum AcGroupforLedgerEnum_DefaultValues{Capital_Account=1,  Current_Assets,    Current_Liabilities,
                                    Loans_Liabilities,Fixed_Assets,          Sales_Account,
                                    Purchase_Account, Direct_Income,         Direct_Expenses,  
                                    Indirect_Income,  Indirect_Expenses,     StocK,             
                                    Bank_OD_Account,  Secured_Loans,         Unsecured_Loans,
                                    Duties_Taxes,Sundry_Creditors,  Sundry_Debtors, 
                                    /// <summary>
                                    /// Customer is 22 and Supplier 23, numbers AcGroupEnumValues
                                    /// does not have. The two commission-screen names at the end
                                    /// are set to these here, but to Sundry_Debtors 18 and
                                    /// Sundry_Creditors 17 in AcGroupEnumValues, so the same name
                                    /// gives a different number depending on the enum used.
                                    /// </summary>
                                    Casn_in_Hand, Bank_Accounts, Loans_Advances_Asset,Customer,Supplier,
                                    // Other names the screens use, with the number of the group they are set to.
                                    Cash_A_c = Casn_in_Hand, Bank_A_c = Bank_Accounts, BankOd_A_c = Bank_OD_Account, StockA_c = StocK,
                                    /// <summary>
                                    /// Each A_c-style name takes its base group's number: for
                                    /// example, SalesA_c is 6, DutiesTaxesA_c 16 and
                                    /// SundryCreditorsA_c 17.
                                    /// </summary>
                                    SalesA_c = Sales_Account, PurchaseA_c = Purchase_Account, DirectExpensesA_c = Direct_Expenses,
                                    IndirectIncomeA_c = Indirect_Income, DutiesTaxesA_c = Duties_Taxes,
                                    SundryDebtorsA_c = Sundry_Debtors, SundryCreditorsA_c = Sundry_Creditors,
                                    /// <summary>
                                    /// Currents_Liabilities and Miscellaneous are both 3, the
                                    /// number of Current_Liabilities.
                                    /// </summary>
                                    Currents_Liabilities = Current_Liabilities,
                                    /// <summary>
                                    /// Imported ledgers whose name fits no other group go with the current liabilities, as
                                    /// the old-database import puts them.
                                    /// </summary>
                                    Miscellaneous = Current_Liabilities,
                                    // The two party groups of the commission screen: customers and suppliers, as its add buttons use them.
                                    DALDARAN_mATAPITA = Customer, JINSINAAVINM_aTTAPITA = Supplier, SupplierParties_AcGroup = Supplier };
    /// <summary>
    /// Natures run Liabilities 1, Assets 2, Expenses 3 and Income 4.
    /// </summary>
    public enum AcNatureValuesEnum { Liabilities = 1,Assets,Expenses, Income }
    public enum BrcodeforComboBoxDisplayEnum { ID=1,CmbJointNameValues}
    public enum CityEnum {ID=1,CityName }
    public enum DistrictEnum {ID=1,DistrictName }
    /// <summary>
    /// The default ledger IDs are Cash 1, Bank 2, Sale 3 and Purchase 4; every extra name equals
    /// Cash and so gives 1.
    /// </summary>
    public enum LedgerDefaultValuesEnum {Cash=1,Bank,Sale,Purchase,
        // Other names the screens use for the cash ledger.
        CashInHand_catchID = Cash, Cash_in_hand = Cash, CashinHand = Cash, SelectFromAllLedgers_DefaultValues = Cash };
    public enum LedgerEnum { ID=1,LedgerName}
    /// <summary>
    /// ItemName is 2 here, as in StockItemEnum.
    /// </summary>
    public enum OpeningStockEnum { ID = 1,ItemName }
    public enum StateEnum {ID=1,StateName }
    /// <summary>
    /// Default state IDs run 1 to 36 in written order, ending with Uttarakhand 34, Uttar_Pradesh 35
    /// and West_Bengal 36, and Uttar_Pradesh_UP repeats 35. A member written after Uttar_Pradesh_UP
    /// without a number would take 36, the same value as West_Bengal.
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
        ,Uttar_Pradesh_UP = Uttar_Pradesh
    }
    
    /// <summary>
    /// Primary stands for the default record with ID 1; the rack and godown default enums below use
    /// the same number.
    /// </summary>
    public enum StockCategoryDefaultValuesEnum {Primary=1}
    public enum StockCategoryEnum {ID=1,StockCategoryName}
    public enum StockGodownEnum {ID=1,StockGodownName}
    public enum StockGodownRackEnum {ID=1,RackName }
    public enum StockGodownRack_DefaultValuesEnum {Primary=1}
    /// <summary>
    /// Every name here, including ID and BranchGodown, is 1, so a comparison against any of them
    /// matches only the main godown's value.
    /// </summary>
    public enum StockGodown_DefaultValuesEnum {Primary=1,
        // Other names the screens use for the main godown.
        ID = Primary, ID_Main = Primary, MainGodown = Primary, Main_Godown = Primary, GodownMain = Primary, Godown = Primary, DefaultMaindGodown = Primary, BranchGodown = Primary}
    public enum StockGroupEnum {ID=1,StockGroupName}
    public enum StockItemColorsEnum { ID=1,ColorName }
    public enum StockItemEnum { ID=1,ItemName}
    public enum StockItemSizesEnum { ID=1,SizeName }
    public enum StockUnitEnum { ID = 1, UnitName }
    /// <summary>
    /// The default users are numbered 1 to 4, with AdminDuplicate 2, Admin 3 and User 4. UserId and
    /// VaultUserForGenreal are 3 and AdminDuplicateID is 2, so they give the Admin and
    /// AdminDuplicate numbers.
    /// </summary>
    public enum UserEnums_DefaultValues {ZenraVia=1,AdminDuplicate, Admin, User,
        // Other names the screens use for the default users.
        UserId = Admin, AdminDuplicateID = AdminDuplicate, VaultUserForGenreal = Admin }
    public enum UserPostEnum {ID=1,UserPostName }
    /// <summary>
    /// The Admin post is 1 and User is 2; General shares 2.
    /// </summary>
    public enum UserPostEnum_DefaultValues { Admin = 1, User, General = User }
    /// <summary>
    /// Activity codes start at 0: FormOpen 0, FormClose 1, VoucherInsert 2, VoucherUpdate 3 and
    /// VoucherDelete 4. Each alias below takes one of these five values, so the aliases add no new
    /// codes.
    /// </summary>
    public enum UsersCompanyFormsActivity_EnumValues{FormOpen = 0, FormClose, VoucherInsert, VoucherUpdate, VoucherDelete,
        // Other names the screens use for the five activities; each is logged as the one it is set to.
        Open = FormOpen, Opened = FormOpen, OpenForm = FormOpen, FormOpened = FormOpen, Form_Open = FormOpen, NewFormOpen = FormOpen,
        Load = FormOpen, FormLoad = FormOpen, Form_Load = FormOpen, Form_Loaded = FormOpen, Name_UI_FormLoad = FormOpen,
        FormLoad_Permission_True = FormOpen, LogOpen = FormOpen, OpenReport_EnumValue = FormOpen, OpeningTable = FormOpen,
        EntryForm = FormOpen, Access = FormOpen, ViewForm_TableActivity = FormOpen,
        Start = FormOpen, Start_run = FormOpen, Starting_of_the_Form = FormOpen,
        Close = FormClose, Closed = FormClose, Closing = FormClose, CloseForm = FormClose, ClosingForm = FormClose, FormClosed = FormClose,
        FormCloseEvent = FormClose, Form_Closed = FormClose, Form_Closing = FormClose, Name_UI_FormClose = FormClose, LogClosed = FormClose,
        CloseReport_EnumValue = FormClose, ClosingTable = FormClose, CloseForm_TableActivity = FormClose, EXIT_FORM = FormClose, Unload = FormClose,
        /// <summary>
        /// Open_Close and ChangingForms_Activity both count as FormClose, value 1.
        /// </summary>
        End = FormClose, End_run = FormClose, Open_Close = FormClose, ChangingForms_Activity = FormClose,
        Save = VoucherInsert, Saving = VoucherInsert, Insert = VoucherInsert, SAVE_INSERT = VoucherInsert, Save_A = VoucherInsert,
        New = VoucherInsert, NewEntry = VoucherInsert, DataEntryNew = VoucherInsert, DatabaseSaveRecord = VoucherInsert,
        Form_ButtonSave = VoucherInsert, InsertRecordStart = VoucherInsert, Name_UI_Save = VoucherInsert,
        NewRecordPage_Save_Activity = VoucherInsert, NewRecord_EnumValue = VoucherInsert, Operation_InsertData = VoucherInsert,
        SaveInTable_TableActivity = VoucherInsert, SubmitInserted = VoucherInsert, TryToInsert = VoucherInsert, CreateDuplicate = VoucherInsert,
        /// <summary>
        /// Saved is filed under VoucherUpdate (3), while Save and Saving are VoucherInsert (2), so
        /// the two are logged as different activities.
        /// </summary>
        Update = VoucherUpdate, Updating = VoucherUpdate, Editing = VoucherUpdate, Saved = VoucherUpdate, FormUpdate = VoucherUpdate,
        DataEntryEdit = VoucherUpdate, DatabaseUpdateRecord = VoucherUpdate, Form_ButtonUpdate = VoucherUpdate, Name_UI_Update = VoucherUpdate,
        Operation_UpdateData = VoucherUpdate, SubmitUpdated = VoucherUpdate, TryToUpdate = VoucherUpdate, UpdateData_EnumValue = VoucherUpdate,
        UpdateRecordPage_Update_Activity = VoucherUpdate, UpdateRecordStart = VoucherUpdate, UpdateForm_TableActivity = VoucherUpdate,
        Delete = VoucherDelete, Deleting = VoucherDelete, DeleteRecord = VoucherDelete, DeleteRecordStart = VoucherDelete,
        DataEntryDelete = VoucherDelete, DatabaseDeleteRecord = VoucherDelete, DeleteData_EnumValue = VoucherDelete,
        DeleteData_TableActivity = VoucherDelete, Form_ButtonDelete = VoucherDelete, Name_UI_Delete = VoucherDelete,
        Operation_DeleteData = VoucherDelete, SubmitDeleted = VoucherDelete, TryToDelete = VoucherDelete, UpdateRecordPage_Delete_Activity = VoucherDelete }
    /// <summary>
    /// Open 0 and Close 1 line up with FormOpen and FormClose in the activity enum.
    /// </summary>
    public enum UsersCompanyUsageTime_Enum_BAL { Open=0,Close}
    /// <summary>
    /// Unlike the ID/name pairs above, this pair starts at 0: VoucherID is 0 and VoucherName is 1.
    /// </summary>
    public enum VoucherNameListEnum { VoucherID=0,VoucherName}

}
