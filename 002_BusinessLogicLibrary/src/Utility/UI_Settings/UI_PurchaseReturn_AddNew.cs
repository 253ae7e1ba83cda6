/*
 * Holds the in-memory settings for the purchase return add-new screen: five display flags and a
 * voucher name, each starting from a compile-time default. UpdateConfigrationValues loads saved
 * answers on a background thread, routes each one by its question ID to the matching setter, and
 * then asks the dashboard form to apply them. ResetDefaultValues restores the defaults in memory
 * first, then writes one row per setting back through the configuration service and notifies the
 * dashboard. Every caller in the process shares this static state and reads it through the Is/Get
 * methods.
 */
using BusinessLogic_Library;
using BusinessLogic_Library.GarleDex;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BusinessLogic_Library.Utility.UI_Settings
{
    public static class UI_PurchaseReturn_AddNew
    {
        /// <summary>
        /// Used when the type loads and again on reset. It is internal, so other classes in this
        /// assembly can read it.
        /// </summary>
        internal const string VoucherName_Default = "Debit Note";

        private const bool Show_Barcode_Dtview_Default = false;
        private const bool Show_ItemStockGroup_Dtview_Default = false;
        private const bool Show_ExtraDetail_DtView_Default = false;
        private const bool Show_MRPAmount_Default = false;
        private const bool Show_BarcodeInStarting_Dtview_Default = true;


        /// <summary>
        /// Question IDs are stored as these integers. AskforPrint is 1 and the rest count up, so
        /// Show_Barcode_Dtview is 2 and VoucherName is 7. Inserting or reordering members would
        /// make saved rows map to the wrong setting.
        /// </summary>
        public enum ConfigrationEnum
        {
            AskforPrint  = 1,
            Show_Barcode_Dtview ,
            Show_ItemStockGroup_Dtview ,
            Show_ExtraDetail_DtView ,
            Show_MRPAmount ,
            Show_BarcodeInStarting_Dtview,

            VoucherName
        }

        private static bool Show_Barcode_Dtview { get; set; } = Show_Barcode_Dtview_Default;
        private static bool Show_ItemStockGroup_Dtview { get; set; } = Show_ItemStockGroup_Dtview_Default;
        private static bool Show_ExtraDetail_DtView { get; set; } = Show_ExtraDetail_DtView_Default;
        private static bool Show_MRPAmount { get; set; } = Show_MRPAmount_Default;
        private static bool Show_BarcodeInStarting_Dtview { get; set; } = Show_BarcodeInStarting_Dtview_Default;



        /// <summary>
        /// Backing field for VoucherName, starting at the default text.
        /// </summary>
        private static string _vouchername = VoucherName_Default;


        public static string VoucherName
        {
            get
            {
                return _vouchername;
            }
            set
            {
                // A null or empty value is ignored, so the name can never become blank. Assigning
                // "" keeps the previous name.
                if (!string.IsNullOrEmpty(value)) _vouchername = value;
            }
        }


        /// <summary>
        /// Reads the rows for this screen's table, applies them, then awaits the dashboard update.
        /// Exceptions from either step reach the caller.
        /// </summary>
        internal static async Task UpdateConfigrationValues()
        {
            try
            {
                // The service call returns a list directly rather than a task, so it is wrapped in
                // Task.Run to run off the caller's thread.
                await Task.Run(() =>
                {
                    List<ConfigrationsSettings_D> FD_ = ConfigrationSettings_Service.GetConfigrationFormDataAsync((int)AllTablesNameEnum.Configration_PurchaseReturn_AddNew);

                    foreach (ConfigrationsSettings_D configration in FD_)
                    {
                        // Rows whose ID matches no case here, including AskforPrint, are skipped
                        // and leave their setting unchanged. If two rows share an ID, the later
                        // one wins.
                        switch ((ConfigrationEnum)configration.QuestionEnumID)
                        {
                            case ConfigrationEnum.Show_Barcode_Dtview: 
                                Set_Show_BarcodeDtView(configration.Answer_Bool); 
                                break;
                            case ConfigrationEnum.Show_ItemStockGroup_Dtview: 
                                Set_Show_ItemStockGroupDtView(configration.Answer_Bool); 
                                break;
                            case ConfigrationEnum.Show_ExtraDetail_DtView: 
                                Set_Show_ExtraDetailDtView(configration.Answer_Bool); 
                                break;
                            case ConfigrationEnum.Show_MRPAmount: 
                                Set_Show_MrpAmountDtView(configration.Answer_Bool); 
                                break;
                            case ConfigrationEnum.Show_BarcodeInStarting_Dtview: 
                                Set_Show_BarcodeinStartingDtView(configration.Answer_Bool); 
                                break;


                            case ConfigrationEnum.VoucherName: 
                                // Uses the string answer. An empty one leaves the current name as
                                // it is.
                                SetPurchaseReturn_VoucherName(configration.Answer_String); 
                                break;

                        }
                    }
                });
                // Runs only after every row has been applied, so the dashboard sees the final
                // values.
                await UI_DashbordMainForm.Configuration_PurchaseReturn();
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Defaults are applied in memory before the write. If InsertAsync throws, the screen
        /// already shows defaults while storage may keep the older answers.
        /// </summary>
        public static async Task ResetDefaultValues()
        {
            try
            {

                Show_Barcode_Dtview = Show_Barcode_Dtview_Default;
                Show_ItemStockGroup_Dtview = Show_ItemStockGroup_Dtview_Default;
                Show_ExtraDetail_DtView = Show_ExtraDetail_DtView_Default;
                Show_MRPAmount = Show_MRPAmount_Default;
                Show_BarcodeInStarting_Dtview = Show_BarcodeInStarting_Dtview_Default;

                VoucherName = VoucherName_Default;


                // The same ID is passed to every GetUpdateData call and to InsertAsync.
                int Module_ID = 123;

                // Builds one row per setting with a bool answer. The voucher name row uses the
                // longer overload to carry the default text as its string answer.
                List<ConfigrationsSettings_D> Added1 = new List<ConfigrationsSettings_D>()
                {
                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.Show_Barcode_Dtview,"",Show_Barcode_Dtview_Default),
                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.Show_ItemStockGroup_Dtview,"",Show_ItemStockGroup_Dtview_Default),
                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.Show_ExtraDetail_DtView,"",Show_ExtraDetail_DtView_Default),
                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.Show_MRPAmount,"",Show_MRPAmount_Default),
                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.Show_BarcodeInStarting_Dtview,"",Show_BarcodeInStarting_Dtview_Default),

                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.VoucherName,"",false,0,0,VoucherName_Default,0),

                };


                await ConfigrationSettings_Service.InsertAsync(Module_ID, Added1);
                // Notifies the dashboard only after the rows have been written.
                await UI_DashbordMainForm.Reset_PurchaseReturn();
            }
            catch (Exception) { throw; }

        }


        /// <summary>
        /// Same guard as the VoucherName setter, so a null or empty name changes nothing.
        /// </summary>
        public static void SetPurchaseReturn_VoucherName(string name)
        {
            if (!string.IsNullOrEmpty(name)) VoucherName = name;
        }
        public static string GetVoucherName()
        {
            return VoucherName;
        }
        /// <summary>
        /// With the default name this yields "Debit Note  Invoice", with two spaces before Invoice.
        /// </summary>
        public static string VoucherNameReport() { return VoucherName + "  Invoice"; }
        /// <summary>
        /// With the default name this yields "All  Debit Note  Invoices Summary".
        /// </summary>
        public static string VoucherNameReportsAll() { return "All  " + VoucherName + "  Invoices Summary"; }


        /// <summary>
        /// Each Is/Set pair reads or overwrites one flag directly, with no persistence. A Set call
        /// lasts until the next load or reset.
        /// </summary>
        public static bool IsShow_Barcode_Dtview() { return Show_Barcode_Dtview; }
        public static void Set_Show_BarcodeDtView(bool value) { Show_Barcode_Dtview = value; }

        public static bool IsShow_ItemStockGroup_Dtview() { return Show_ItemStockGroup_Dtview; }
        public static void Set_Show_ItemStockGroupDtView(bool value) { Show_ItemStockGroup_Dtview = value; }

        public static bool IsShow_ExtraDetail_Dtview() { return Show_ExtraDetail_DtView; }
        public static void Set_Show_ExtraDetailDtView(bool value) { Show_ExtraDetail_DtView = value; }


        public static bool IsShow_BarcodeinStarting_Dtview() { return Show_BarcodeInStarting_Dtview; }
        public static void Set_Show_BarcodeinStartingDtView(bool value) { Show_BarcodeInStarting_Dtview = value; }



        public static bool IsShow_MrpAmountDtView() { return Show_MRPAmount; }
        public static void Set_Show_MrpAmountDtView(bool value) { Show_MRPAmount = value; }




    }
}
