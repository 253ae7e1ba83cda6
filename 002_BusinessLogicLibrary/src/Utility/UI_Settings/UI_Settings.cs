/*
 * Holds the on-screen options for two voucher entry forms, a purchase form and a sale return form,
 * as static state that lives for the whole process. For each form, UpdateConfigrationValues reads
 * that form's stored question rows, maps each QuestionEnumID to a setter, and then asks the
 * dashboard to apply the new values. ResetDefaultValues puts every field back to its _Default
 * constant, writes matching rows to storage, and then asks the dashboard to reset. UI code reads
 * the options only through the Is/Get methods. The purchase increment getters also read shared
 * rate values held in UsersUISettings_BAL.
 */
using BusinessLogic_Library.GarleDex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BusinessLogic_Library.Utility.UI_Settings
{
    /// <summary>
    /// Configuration for the purchase add-new form. Each private flag below has a public getter and
    /// setter pair, and question numbers in ConfigrationEnum link stored rows to those setters.
    /// </summary>
    public static class UI_PurchaseVoc_AddNew
    {
        /// <summary>
        /// The starting values here match the _Default constants further down, so the state before
        /// any load is the same as the state after ResetDefaultValues.
        /// </summary>
        private static bool Provide_ReceiptDetail { get; set; } = false;
        private static bool Provide_SupplierDetail { get; set; } = false;
        private static bool Provide_DiscountOnEachItem { get; set; } = true;
        private static bool Provide_SaleRateMRP { get; set; } = true;
        private static bool Provide_StockGodownRack { get; set; } = false;
        private static bool Provide_BarcodeManually { get; set; } = false;
        private static bool Provide_ExtraDetail_BatchMfgExpDates { get; set; } = false;
        private static bool Provide_PictureforItem { get; set; } = true;

        private static bool Skip_GroupBox { get; set; } = true;
        private static bool Skip_AlternateCompoundUnits { get; set; } = true;
        private static bool Skip_NetAmountfield { get; set; } = true;
        private static bool Skip_SaleRatefield { get; set; } = true;
        private static bool Skip_MRPfield { get; set; } = true;
        private static bool Skip_PictureBoxfield { get; set; } = true;

        private static bool Show_Barcode { get; set; } = false;
        private static bool Show_ItemStockGroup { get; set; } = false;
        private static bool Show_ExtraDetail { get; set; } = false;
        private static bool Show_BarcodeSelfCreated { get; set; } = false;
        private static bool Show_BarcodeInStarting { get; set; } = true;

        /// <summary>
        /// These are ledger ids rather than flags. They start at 0 and are filled from Answer_Int
        /// when rows are loaded.
        /// </summary>
        private static int PartyLedgerID { get; set; } = 0;
        private static int PurchaseLedgerID { get; set; } = 0;

        /// <summary>
        /// These flags decide whether GetMRPIncrement and GetSaleRateIncrement return the shared
        /// increment value or 0.
        /// </summary>
        private static bool UseMRPIncriment { get; set; } = true;
        private static bool UseSaleRateIncriment { get; set; } = true;
        private static bool SaleRateIncrementEveryTime { get; set; } = true;

        //this propety from void Set_ResetTextBoxButton 
        //This reset buttons for  user now enter data again fast
        private static bool ShowClearTextBoxButton { get; set; } = false;

        /// <summary>
        /// Nothing in this class ever assigns true or false to these three flags. They are private,
        /// and only ResetDefaultValues writes them, using constants that are true, so their getters
        /// always return true.
        /// </summary>
        private static bool VisibleHideCodeWorkfor_Barcode { get; set; } = true;
        private static bool VisibleHideCodeWorkfor_GodownAndRack { get; set; } = true;
        private static bool VisibleHideCodeWorkfor_ExtraDetail { get; set; } = true;
        /// <summary>
        /// The numbers are the QuestionEnumID values kept in stored rows, and ResetDefaultValues
        /// repeats them as literal numbers. Changing a number therefore breaks both the load switch
        /// and the reset list. AskforPrint24 has no field, no case in the switch and no reset row,
        /// so a stored row with id 24 is ignored.
        /// </summary>
        public enum ConfigrationEnum
        {
            Provide_ReceiptDetail1 = 1,
            Provide_SupplierDetail2 = 2,
            Provide_DiscountOnEachItem3 = 3,
            Provide_SaleRateMRP4 = 4,
            Provide_StockGodownRack5 = 5,
            Provide_BarcodeManually6 = 6,
            Provide_ExtraDetail_BatchMfgExpDates7 = 7,
            Provide_PictureforItem8 = 8,

            Skip_GroupBox9 = 9,
            Skip_AlternateCompoundUnits10 = 10,
            Skip_NetAmountfield11 = 11,
            Skip_SaleRatefield12 = 12,
            Skip_MRPfield13 = 13,
            Skip_PictureBoxfield14 = 14,

            Show_Barcode15 = 15,
            Show_ItemStockGroup16 = 16,
            Show_ExtraDetail17 = 17,
            Show_BarcodeSelfCreated18 = 18,
            Show_BarcodeInStarting19 = 19,

            UseMRPIncriment20 = 20,
            UseSaleRateIncriment21 = 21,
            SaleRateIncrementEveryTime22 = 22,

            ShowClearTextBoxButton23 = 23,
            AskforPrint24 = 24,
            PartyLedgerID25 = 25,
            PurchaseLedgerID26 = 26
        }

        /// <summary>
        /// ResetDefaultValues assigns these constants to the fields. The bool literals in its
        /// persisted list repeat the same values in question order, so a changed default must be
        /// edited in both places.
        /// </summary>
        private const bool Provide_ReceiptDetail_Default = false;
        private const bool Provide_SupplierDetail_Default = false;
        private const bool Provide_DiscountOnEachItem_Default = true;
        private const bool Provide_SaleRateMRP_Default = true;
        private const bool Provide_StockGodownRack_Default = false;
        private const bool Provide_BarcodeManually_Default = false;
        private const bool Provide_ExtraDetail_BatchMfgExpDates_Default = false;
        private const bool Provide_PictureforItem_Default = true;

        private const bool Skip_GroupBox_Default = true;
        private const bool Skip_AlternateCompoundUnits_Default = true;
        private const bool Skip_NetAmountfield_Default = true;
        private const bool Skip_SaleRatefield_Default = true;
        private const bool Skip_MRPfield_Default = true;
        private const bool Skip_PictureBoxfield_Default = true;

        private const bool Show_Barcode_Default = false;
        private const bool Show_ItemStockGroup_Default = false;
        private const bool Show_ExtraDetail_Default = false;
        private const bool Show_BarcodeSelfCreated_Default = false;
        private const bool Show_BarcodeInStarting_Default = true;

        private const int PartyLedgerID_Default = 0;
        private const int PurchaseLedgerID_Default = 0;

        private const bool UseMRPIncriment_Default = true;
        private const bool UseSaleRateIncriment_Default = true;
        private const bool SaleRateIncrementEveryTime_Default = true;

        private const bool ShowClearTextBoxButton_Default = false;

        private const bool VisibleHideCodeWorkfor_Barcode_Default = true;
        private const bool VisibleHideCodeWorkfor_GodownAndRack_Default = true;
        private const bool VisibleHideCodeWorkfor_ExtraDetail_Default = true;

        /// <summary>
        /// The stored rows are fetched and applied inside Task.Run, so the setters run on a
        /// thread-pool thread. The dashboard call is awaited only after every row has been applied,
        /// so it sees the complete new set of values. Any exception is rethrown unchanged to the
        /// caller.
        /// </summary>
        internal static async Task UpdateConfigrationValues()
        {
            try
            {
                await Task.Run(() => 
                {
                    // The result is enumerated directly as ConfigrationsSettings_D rows. If the
                    // list is empty, no setter runs and every field keeps its current value.
                    var list = ConfigrationSettings_Service.GetConfigrationFormDataAsync((int)AllTablesNameEnum.Configration_PurchaseVoc_AddNew);
                    foreach (ConfigrationsSettings_D data in list)
                    {
                        // Casting an int to an enum never fails. An id with no matching case, such
                        // as 24 or any unknown number, simply falls through the switch and changes
                        // nothing. If the same id appears twice, the later row wins.
                        switch ((ConfigrationEnum)data.QuestionEnumID)
                        {
                            #region Provide
                            case ConfigrationEnum.Provide_ReceiptDetail1:
                                Set_ReceiptDetail(data.Answer_Bool);
                                break;
                            case ConfigrationEnum.Provide_SupplierDetail2:
                                Set_SupplierDetail(data.Answer_Bool);
                                break;
                            case ConfigrationEnum.Provide_DiscountOnEachItem3:
                                Set_DiscountOnEachItem(data.Answer_Bool);
                                break;
                            case ConfigrationEnum.Provide_SaleRateMRP4:
                                Set_SaleRateMRP(data.Answer_Bool);
                                break;
                            case ConfigrationEnum.Provide_StockGodownRack5:
                                Set_StockGodownRack(data.Answer_Bool);
                                break;
                            case ConfigrationEnum.Provide_BarcodeManually6:
                                Set_BarcodeManually(data.Answer_Bool);
                                break;
                            case ConfigrationEnum.Provide_ExtraDetail_BatchMfgExpDates7:
                                Set_ExtraDetail_BatchMfgExpDates(data.Answer_Bool);
                                break;
                            // Question 8 sets Provide_PictureforItem through a setter named
                            // Set_PictureBoxforItem. It does not touch Skip_PictureBoxfield, which
                            // is question 14.
                            case ConfigrationEnum.Provide_PictureforItem8:
                                Set_PictureBoxforItem(data.Answer_Bool);
                                break;
                            #endregion

                            #region Skip
                            case ConfigrationEnum.Skip_GroupBox9:
                                Set_Skip_GroupBox(data.Answer_Bool);
                                break;
                            case ConfigrationEnum.Skip_AlternateCompoundUnits10:
                                Set_Skip_AlternateCompoundUnits(data.Answer_Bool);
                                break;
                            case ConfigrationEnum.Skip_NetAmountfield11:
                                Set_Skip_NetAmountfeild(data.Answer_Bool);
                                break;
                            case ConfigrationEnum.Skip_SaleRatefield12:
                                Set_Skip_SaleRatefeild(data.Answer_Bool);
                                break;
                            case ConfigrationEnum.Skip_MRPfield13:
                                Set_Skip_MRPfeild(data.Answer_Bool);
                                break;
                            case ConfigrationEnum.Skip_PictureBoxfield14:
                                Set_Skip_PictureBoxfeild(data.Answer_Bool);
                                break;
                            #endregion

                            #region Show
                            case ConfigrationEnum.Show_Barcode15:
                                Set_Show_Barcode(data.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_ItemStockGroup16:
                                Set_Show_ItemStockGroup(data.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_ExtraDetail17:
                                Set_Show_ExtraDetail(data.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_BarcodeSelfCreated18:
                                Set_Show_BarcodeSelfCreated(data.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_BarcodeInStarting19:
                                Set_Show_BarcodeinStarting(data.Answer_Bool);
                                break;
                            #endregion

                            #region Use Increment
                            case ConfigrationEnum.UseMRPIncriment20:
                                Set_UseMRPIncrement(data.Answer_Bool);
                                break;
                            case ConfigrationEnum.UseSaleRateIncriment21:
                                Set_UseSaleRateIncrement(data.Answer_Bool);
                                break;
                            case ConfigrationEnum.SaleRateIncrementEveryTime22:
                                Set_SaleRateIncrementEveryTime(data.Answer_Bool);
                                break;

                            #endregion

                            #region Reset Text button
                            case ConfigrationEnum.ShowClearTextBoxButton23:
                                Set_ResetTextBoxButton(data.Answer_Bool);
                                break;
                            #endregion

                            #region Ledger ID
                            // The two ledger questions read Answer_Int. Every other case in this
                            // switch reads Answer_Bool.
                            case ConfigrationEnum.PartyLedgerID25:
                                SetDefault_PartyLedgerID(data.Answer_Int);
                                break;
                            case ConfigrationEnum.PurchaseLedgerID26:
                                SetDefault_PurchaseLedgerID(data.Answer_Int);
                                break;
                                #endregion
                        }
                    }
                });
                // The dashboard refresh runs after the flags have been set, so it reads the values
                // that were just loaded.
                await UI_DashbordMainForm.Configuration_PurchaseVoucher();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// The in-memory fields are reset first, then the defaults are persisted, then the
        /// dashboard is reset. If InsertAsync throws, memory already holds the defaults while
        /// storage keeps the old rows, and a later UpdateConfigrationValues would load the old rows
        /// back.
        /// </summary>
        public static async Task ResetDefaultValues()
        {
            try
            {
                #region Reset all values
                // Every field is reset, including the three VisibleHideCodeWorkfor flags, which
                // have no question number and so are never stored.
                Provide_ReceiptDetail = Provide_ReceiptDetail_Default;
                Provide_SupplierDetail = Provide_SupplierDetail_Default;
                Provide_DiscountOnEachItem = Provide_DiscountOnEachItem_Default;
                Provide_SaleRateMRP = Provide_SaleRateMRP_Default;
                Provide_StockGodownRack = Provide_StockGodownRack_Default;
                Provide_BarcodeManually = Provide_BarcodeManually_Default;
                Provide_ExtraDetail_BatchMfgExpDates = Provide_ExtraDetail_BatchMfgExpDates_Default;
                Provide_PictureforItem = Provide_PictureforItem_Default;

                Skip_GroupBox = Skip_GroupBox_Default;
                Skip_AlternateCompoundUnits = Skip_AlternateCompoundUnits_Default;
                Skip_NetAmountfield = Skip_NetAmountfield_Default;
                Skip_MRPfield = Skip_MRPfield_Default;
                Skip_SaleRatefield = Skip_SaleRatefield_Default;
                Skip_PictureBoxfield = Skip_PictureBoxfield_Default;

                Show_Barcode = Show_Barcode_Default;
                Show_ItemStockGroup = Show_ItemStockGroup_Default;
                Show_ExtraDetail = Show_ExtraDetail_Default;
                Show_BarcodeSelfCreated = Show_BarcodeSelfCreated_Default;
                Show_BarcodeInStarting = Show_BarcodeInStarting_Default;

                PartyLedgerID = PartyLedgerID_Default;
                PurchaseLedgerID = PurchaseLedgerID_Default;

                UseMRPIncriment = UseMRPIncriment_Default;
                UseSaleRateIncriment = UseSaleRateIncriment_Default;
                SaleRateIncrementEveryTime = SaleRateIncrementEveryTime_Default;
                ShowClearTextBoxButton = ShowClearTextBoxButton_Default;

                VisibleHideCodeWorkfor_Barcode = VisibleHideCodeWorkfor_Barcode_Default;
                VisibleHideCodeWorkfor_GodownAndRack = VisibleHideCodeWorkfor_GodownAndRack_Default;
                VisibleHideCodeWorkfor_ExtraDetail = VisibleHideCodeWorkfor_ExtraDetail_Default;
                #endregion
                // The form id 121 is written literally here and used for every row and for
                // InsertAsync. The load method takes its id from AllTablesNameEnum instead.
                int _FormId = 121;
                // Each row carries the form id, a question number, an empty string and a bool
                // answer, in enum order: 1–8 Provide, 9–14 Skip, 15–19 Show, 20–22 increments, 23
                // clear button. Number 24 is left out. Rows 25 and 26 pass only a bool, even
                // though the load reads those ledger questions from Answer_Int.
                List<ConfigrationsSettings_D> list = new List<ConfigrationsSettings_D>
                {
                    ConfigrationSettings_Service.GetUpdateData(_FormId,1,"",false),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,2,"",false),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,3,"",true),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,4,"",true),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,5,"",false),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,6,"",false),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,7,"",false),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,8,"",true),

                    ConfigrationSettings_Service.GetUpdateData(_FormId,9,"",true),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,10,"",true),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,11,"",true),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,12,"",true),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,13,"",true),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,14,"",true),

                    ConfigrationSettings_Service.GetUpdateData(_FormId,15,"",false),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,16,"",false),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,17,"",false),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,18,"",false),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,19,"",true),

                    ConfigrationSettings_Service.GetUpdateData(_FormId,20,"",true),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,21,"",true),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,22,"",true),

                    ConfigrationSettings_Service.GetUpdateData(_FormId,23,"",false),

                    ConfigrationSettings_Service.GetUpdateData(_FormId,25,"",false),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,26,"",false),

                };
                // Persistence must finish before the dashboard reset, so the dashboard does not
                // act while the stored rows still hold the old values.
                await ConfigrationSettings_Service.InsertAsync(_FormId, list);
                await UI_DashbordMainForm.Reset_PurchaseVoucher();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// These three getters expose flags that nothing here changes from their default of true.
        /// </summary>
        public static bool IsVisibleHideCodeWorkfor_Barcode()
        {
            return VisibleHideCodeWorkfor_Barcode;
        }
        public static bool IsVisibleHideCodeWorkfor_GodownAndRack()
        {
            return VisibleHideCodeWorkfor_GodownAndRack;
        }
        public static bool IsVisibleHideCodeWorkfor_ExtraDetail()
        {
            return VisibleHideCodeWorkfor_ExtraDetail;
        }
        /// <summary>
        /// The purchase voucher names are fixed strings; unlike UI_SaleReturn_AddNew, they cannot
        /// be configured.
        /// </summary>
        public static string GetVoucherName()
        {
            return "Purchase";
        }
        public static string VoucherNameReport()
        {
            // The joined literals give "Purchase  Invoice", with two spaces between the words.
            return "Purchase " + " Invoice";
        }
        public static string VoucherNameReportsAll()
        {
            // Joining the literals gives "All  Purchase  Invoices  Summary", with a double space
            // at each join.
            return "All " + " Purchase " + " Invoices " + " Summary";
        }
        /// <summary>
        /// These getters return the current flag values: defaults until a load or a setter call
        /// changes them.
        /// </summary>
        public static bool IsProvide_ReceiptDetail()
        {
            return Provide_ReceiptDetail;
        }
        public static bool IsProvide_SupplierDetail()
        {
            return Provide_SupplierDetail;
        }
        public static bool IsProvide_DiscountOnEachItem()
        {
            return Provide_DiscountOnEachItem;
        }
        public static bool IsProvide_SaleRateMRP()
        {
            return Provide_SaleRateMRP;
        }
        public static bool IsProvide_StockGodownRack()
        {
            return Provide_StockGodownRack;
        }
        public static bool IsProvide_BarcodeManually()
        {
            return Provide_BarcodeManually;
        }
        public static bool IsProvide_ExtraDetail_BatchMfgExp()
        {
            return Provide_ExtraDetail_BatchMfgExpDates;
        }
        public static bool IsProvide_PictureforItem()
        {
            return Provide_PictureforItem;
        }
        /// <summary>
        /// The Skip flags all start true, both as initial values and as defaults.
        /// </summary>
        public static bool IsSkip_GroupBox()
        {
            return Skip_GroupBox;
        }
        public static bool IsSkip_AlternateCompoundUnit()
        {
            return Skip_AlternateCompoundUnits;
        }
        public static bool IsSkip_NetAmountfeild()
        {
            return Skip_NetAmountfield;
        }
        public static bool IsSkip_SaleRatefeild()
        {
            return Skip_SaleRatefield;
        }
        public static bool IsSkip_MRPfeild()
        {
            return Skip_MRPfield;
        }
        public static bool IsSkip_PictureBoxfeild()
        {
            return Skip_PictureBoxfield;
        }
        public static bool IsShow_Barcode()
        {
            return Show_Barcode;
        }
        public static bool IsShow_ItemStockGroup()
        {
            return Show_ItemStockGroup;
        }
        public static bool IsShow_ExtraDetail()
        {
            return Show_ExtraDetail;
        }
        public static bool IsShow_BarcodeSelfCreated()
        {
            return Show_BarcodeSelfCreated;
        }
        public static bool IsShow_BarcodeinStarting()
        {
            return Show_BarcodeInStarting;
        }
        /// <summary>
        /// Each setter is a plain assignment with no check. UpdateConfigrationValues calls them for
        /// loaded rows, and they are also public for direct calls; nothing is persisted by them.
        /// </summary>
        public static void Set_ReceiptDetail(bool value)
        {
            Provide_ReceiptDetail = value;
        }
        public static void Set_SupplierDetail(bool value)
        {
            Provide_SupplierDetail = value;
        }
        public static void Set_DiscountOnEachItem(bool value)
        {
            Provide_DiscountOnEachItem = value;
        }
        public static void Set_SaleRateMRP(bool value)
        {
            Provide_SaleRateMRP = value;
        }
        public static void Set_StockGodownRack(bool value)
        {
            Provide_StockGodownRack = value;
        }
        public static void Set_BarcodeManually(bool value)
        {
            Provide_BarcodeManually = value;
        }
        public static void Set_ExtraDetail_BatchMfgExpDates(bool value)
        {
            Provide_ExtraDetail_BatchMfgExpDates = value;
        }
        public static void Set_PictureBoxforItem(bool value)
        {
            Provide_PictureforItem = value;
        }
        public static void Set_Skip_GroupBox(bool value)
        {
            Skip_GroupBox = value;
        }
        public static void Set_Skip_AlternateCompoundUnits(bool value)
        {
            Skip_AlternateCompoundUnits = value;
        }
        /// <summary>
        /// The spelling "feild" in these method names differs from the field names, so search for
        /// both spellings when renaming.
        /// </summary>
        public static void Set_Skip_NetAmountfeild(bool value)
        {
            Skip_NetAmountfield = value;
        }
        public static void Set_Skip_SaleRatefeild(bool value)
        {
            Skip_SaleRatefield = value;
        }
        public static void Set_Skip_MRPfeild(bool value)
        {
            Skip_MRPfield = value;
        }
        public static void Set_Skip_PictureBoxfeild(bool value)
        {
            Skip_PictureBoxfield = value;
        }
        public static void Set_Show_Barcode(bool value)
        {
            Show_Barcode = value;
        }
        public static void Set_Show_ItemStockGroup(bool value)
        {
            Show_ItemStockGroup = value;
        }
        public static void Set_Show_ExtraDetail(bool value)
        {
            Show_ExtraDetail = value;
        }
        public static void Set_Show_BarcodeSelfCreated(bool value)
        {
            Show_BarcodeSelfCreated = value;
        }
        public static void Set_Show_BarcodeinStarting(bool value)
        {
            Show_BarcodeInStarting = value;
        }
        /// <summary>
        /// Use Mrp Increment
        /// </summary>
        public static void Set_UseMRPIncrement(bool value)
        {
            UseMRPIncriment = value;
        }
        /// <summary>
        /// Use MRP Increment
        /// </summary>
        public static bool Is_UseMRPIncrement()
        {
            return UseMRPIncriment;
        }
        /// <summary>
        /// Use SaleRate Increment
        /// </summary>
        public static void Set_UseSaleRateIncrement(bool value)
        {
            UseSaleRateIncriment = value;
        }
        /// <summary>
        /// Use SaleRate Increment
        /// </summary>
        public static bool Is_UseSaleRateIncrement()
        {
            return UseSaleRateIncriment;
        }
        /// <summary>
        /// Question 22. Only this setter and the reset change the flag, and nothing else in this
        /// class reads it.
        /// </summary>
        public static void Set_SaleRateIncrementEveryTime(bool value)
        {
            SaleRateIncrementEveryTime = value;
        }
        public static bool Is_SaleRateIncrementEveryTime()
        {
            return SaleRateIncrementEveryTime;
        }
        /// <summary>
        /// Returns 0 until a load or a setter supplies an id, since 0 is both the starting value
        /// and the reset value.
        /// </summary>
        public static int GetDefault_PartyLedgerID()
        {
            return PartyLedgerID;
        }
        public static void SetDefault_PartyLedgerID(int id)
        {
            PartyLedgerID = id;
        }
        public static int GetDefault_PurchaseLedgerID()
        {
            return PurchaseLedgerID;
        }
        public static void SetDefault_PurchaseLedgerID(int id)
        {
            PurchaseLedgerID = id;
        }
        /// <summary>
        /// Returns the shared increment only when the flag is on. For example, with
        /// MRPINCREMENTFORALL at 10 and the flag off, the result is 0M; with the flag on, it is 10.
        /// </summary>
        public static decimal GetMRPIncrement()
        {
            if (Is_UseMRPIncrement() is true)
            {
                return UsersUISettings_BAL.MRPINCREMENTFORALL;
            }
            return 0M;
        }
        /// <summary>
        /// The parameter named id is the increment value itself. It is written to shared state
        /// whatever the flag is, and ResetDefaultValues does not clear it.
        /// </summary>
        public static void SetMRPIncrementPercent(decimal id)
        {
            UsersUISettings_BAL.MRPINCREMENTFORALL = id;
        }
        /// <summary>
        /// This works the same way as GetMRPIncrement, using SALEINCREMENTFORALL and the sale-rate
        /// flag, and returns 0M when the flag is off.
        /// </summary>
        public static decimal GetSaleRateIncrement()
        {
            if (Is_UseSaleRateIncrement() is true)
            {
                return UsersUISettings_BAL.SALEINCREMENTFORALL;
            }
            return 0M;
        }
        public static void SetSaleRateIncrementPercent(decimal id)
        {
            UsersUISettings_BAL.SALEINCREMENTFORALL = id;
        }
        /// <summary>
        /// The expiry default days are stored only in UsersUISettings_BAL. They have no question
        /// number and are not touched by ResetDefaultValues.
        /// </summary>
        public static void SetExpDefaultDays(int value)
        {
            UsersUISettings_BAL.EXPIARYDATEDAYS = value;
        }
        public static int GetExpDefaultDays()
        {
            return UsersUISettings_BAL.EXPIARYDATEDAYS;
        }
        /// <summary>
        /// Reset button clear text from textbox or updown counter.
        /// User forwaded to another option their text loss. they press reset button, 
        /// text values restore
        /// </summary>
        public static bool IsShow_ResetTextBoxButton()
        {
            return ShowClearTextBoxButton;
        }
        /// <summary>
        /// Question 23 is loaded through this setter, and its field is ShowClearTextBoxButton.
        /// </summary>
        public static void Set_ResetTextBoxButton(bool value)
        {
            ShowClearTextBoxButton = value;
        }
    }
    /// <summary>
    /// Configuration for the sale return add-new form. It follows the same load and reset pattern
    /// as the purchase form, with five display flags and a voucher name that can be configured.
    /// </summary>
    public static class UI_SaleReturn_AddNew
    {
        /// <summary>
        /// This default name is used to start the property, to reset it, and as the persisted
        /// string for question 7.
        /// </summary>
        internal const string VoucherName_Default = "Credit Note";
        private static string _vouchername = VoucherName_Default;
        /// <summary>
        /// The setter ignores null or empty input and keeps the previous name. For example,
        /// assigning "" while the name is "Credit Note" leaves it as "Credit Note", so the name can
        /// never become empty.
        /// </summary>
        public static string VoucherName
        {
            get { return _vouchername; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    _vouchername = value;
                }
            }
        }

        /// <summary>
        /// The display flags start at the same values as their _Default constants below.
        /// </summary>
        private static bool Show_Barcode_Dtview { get; set; } = false;
        private static bool Show_ItemStockGroup_Dtview { get; set; } = false;
        private static bool Show_ExtraDetail_DtView { get; set; } = false;
        private static bool Show_MRPAmount { get; set; } = false;
        private static bool Show_BarcodeInStarting_Dtview { get; set; } = true;
        /// <summary>
        /// As with the purchase enum, these numbers are stored as QuestionEnumID and repeated as
        /// literals in ResetDefaultValues. AskforPrint1 has no case and no reset row. VoucherName7
        /// carries its answer in Answer_String.
        /// </summary>
        public enum ConfigrationEnum
        {
            AskforPrint1 = 1,
            Show_Barcode_Dtview2 = 2,
            Show_ItemStockGroup_Dtview3 = 3,
            Show_ExtraDetail_DtView4 = 4,
            Show_MRPAmount5 = 5,
            Show_BarcodeInStarting_Dtview6 = 6,
            VoucherName7 = 7
        }

        private const bool Show_Barcode_Dtview_Default = false;
        private const bool Show_ItemStockGroup_Dtview_Default = false;
        private const bool Show_ExtraDetail_DtView_Default = false;
        private const bool Show_MRPAmount_Default = false;
        private const bool Show_BarcodeInStarting_Dtview_Default = true;

        /// <summary>
        /// This has the same flow as the purchase load: rows are applied on a thread-pool thread,
        /// and the dashboard is refreshed only after all of them have been applied.
        /// </summary>
        internal static async Task UpdateConfigrationValues()
        {
            try
            {
                await Task.Run(() => 
                {
                    var list = ConfigrationSettings_Service.GetConfigrationFormDataAsync((int)AllTablesNameEnum.Configration_SaleReturn_AddNew);
                    foreach (ConfigrationsSettings_D data in list)
                    {
                        switch ((ConfigrationEnum)data.QuestionEnumID)
                        {
                            #region Show
                            case ConfigrationEnum.Show_Barcode_Dtview2:
                                Set_Show_BarcodeDtView(data.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_ItemStockGroup_Dtview3:
                                Set_Show_ItemStockGroupDtView(data.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_ExtraDetail_DtView4:
                                Set_Show_ExtraDetailDtView(data.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_MRPAmount5:
                                Set_Show_MrpAmountDtView(data.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_BarcodeInStarting_Dtview6:
                                Set_Show_BarcodeinStartingDtView(data.Answer_Bool);
                                break;
                            // An empty Answer_String for question 7 leaves the current name
                            // unchanged, because of the empty check in the setter.
                            case ConfigrationEnum.VoucherName7:
                                Set_SaleReturn_VoucherName(data.Answer_String);
                                break;
                            #endregion
                        }
                    }
                });
                await UI_DashbordMainForm.Configuration_SaleReturn();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Fields are reset first, then the defaults are persisted under form id 122, and then the
        /// dashboard is reset.
        /// </summary>
        public static async Task ResetDefaultValues()
        {
            try
            {
                #region Reset all values
                Show_Barcode_Dtview = Show_Barcode_Dtview_Default;
                Show_ItemStockGroup_Dtview = Show_ItemStockGroup_Dtview_Default;
                Show_ExtraDetail_DtView = Show_ExtraDetail_DtView_Default;
                Show_MRPAmount = Show_MRPAmount_Default;
                Show_BarcodeInStarting_Dtview = Show_BarcodeInStarting_Dtview_Default;

                // This assignment goes through the property setter. It always takes effect because
                // the default name is not empty.
                VoucherName = VoucherName_Default;

                #endregion
                int _FormId = 122;
                // Rows 2–6 mirror the display defaults. Row 7 passes extra arguments, 0 and 0M,
                // and ends with the default name as its string answer, so a later load restores
                // "Credit Note".
                List<ConfigrationsSettings_D> list = new List<ConfigrationsSettings_D>
                {
                    ConfigrationSettings_Service.GetUpdateData(_FormId,2,"",false),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,3,"",false),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,4,"",false),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,5,"",false),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,6,"",true),
                    ConfigrationSettings_Service.GetUpdateData(_FormId,7,"",false,0,0M,VoucherName_Default),

                };
                await ConfigrationSettings_Service.InsertAsync(_FormId, list);

                await UI_DashbordMainForm.Reset_SaleReturn();
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static string GetVoucherName()
        {
            return VoucherName;
        }
        /// <summary>
        /// This repeats the property's empty check. Null or "" leaves the name unchanged.
        /// </summary>
        public static void Set_SaleReturn_VoucherName(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                VoucherName = name;
            }
        }
        public static string VoucherNameReport()
        {
            // Reports use the configured name. With the default name this gives "Credit Note
            // Invoice", with two spaces.
            return VoucherName + "  Invoice";
        }
        public static string VoucherNameReportsAll()
        {
            // With the default name this returns "All  Credit Note  Invoices Summary".
            return "All  " + VoucherName + "  Invoices Summary";
        }
        /// <summary>
        /// These getters return the display flags as set by loading, by reset or by a direct setter
        /// call.
        /// </summary>
        public static bool IsShow_Barcode_Dtview()
        {
            return Show_Barcode_Dtview;
        }
        public static bool IsShow_ItemStockGroup_Dtview()
        {
            return Show_ItemStockGroup_Dtview;
        }
        public static bool IsShow_ExtraDetail_Dtview()
        {
            return Show_ExtraDetail_DtView;
        }
        public static bool IsShow_BarcodeinStarting_Dtview()
        {
            return Show_BarcodeInStarting_Dtview;
        }
        public static bool IsShow_MrpAmountDtView()
        {
            return Show_MRPAmount;
        }
        /// <summary>
        /// Plain assignments with no persistence. ResetDefaultValues and UpdateConfigrationValues
        /// are what keep storage and memory in step.
        /// </summary>
        public static void Set_Show_BarcodeDtView(bool value)
        {
            Show_Barcode_Dtview = value;
        }
        public static void Set_Show_ItemStockGroupDtView(bool value)
        {
            Show_ItemStockGroup_Dtview = value;
        }
        public static void Set_Show_ExtraDetailDtView(bool value)
        {
            Show_ExtraDetail_DtView = value;
        }
        public static void Set_Show_BarcodeinStartingDtView(bool value)
        {
            Show_BarcodeInStarting_Dtview = value;
        }
        public static void Set_Show_MrpAmountDtView(bool value)
        {
            Show_MRPAmount = value;
        }
    }
}
