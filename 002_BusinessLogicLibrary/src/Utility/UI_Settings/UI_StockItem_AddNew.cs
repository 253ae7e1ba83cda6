/*
 * Tracks five on/off options for the new stock item form, plus a pass-through for a default expiry
 * day count. UpdateConfigrationValues pulls this form's stored configuration rows on a thread-pool
 * thread and sends each boolean answer to the setter chosen by its question number. This class
 * makes no follow-up call after the load, so only the static values change. ResetDefaultValues
 * restores all five options to their default constants and then saves one reset row per question
 * under a shared number. Every Is... accessor simply returns the current static value.
 */
using BusinessLogic_Library.GarleDex;
using System;
using System.Threading.Tasks;

namespace BusinessLogic_Library.Utility.UI_Settings
{
    public static class UI_StockItem_AddNew
    {
        internal static async Task UpdateConfigrationValues()
        {
            try
            {
                // The await completes only after every row has been applied. Exceptions from the
                // fetch or the setters surface to the caller through the rethrow below.
                await Task.Run(() =>
                {
                    var records = ConfigrationSettings_Service.GetConfigrationFormDataAsync((int)AllTablesNameEnum.Configration_StockItem_AddNew);
                    foreach (var row in records)
                    {
                        var questionEnumID=(ConfigrationEnum)row.QuestionEnumID;
                        // For example, QuestionEnumID 4 with Answer_Bool false turns narration off
                        // even though its default is true. A stored number above 5 has no case and
                        // is ignored.
                        switch (questionEnumID)
                        {
                            case ConfigrationEnum.ProvideStockCategory1:
                                Set_StockCategory_CreateStockItem(row.Answer_Bool);
                                break;
                            case ConfigrationEnum.ProvideGodownAndRacks2:
                                Set_GodownAndRacks(row.Answer_Bool);
                                break;
                            case ConfigrationEnum.ProvideExtraDetail3:
                                Set_ExtraDetail(row.Answer_Bool);
                                break;
                            case ConfigrationEnum.ProvideNarration4:
                                Set_Narration(row.Answer_Bool);
                                break;
                            case ConfigrationEnum.AddBarcodeManually5:
                                Set_BarcodeManually(row.Answer_Bool);
                                break;
                        }
                    }
                });
            }
            catch (Exception) { throw; }
        }

        public static async Task ResetDefaultValues()
        {
            try
            {
                // Four options return to false and narration returns to true, matching the initial
                // values of the properties.
                ProvideStockCategory = ProvideStockCategory_Default;
                ProvideGodownAndRacks = ProvideGodownAndRacks_Default;
                ProvideExtraDetail = ProvideExtraDetail_Default;
                ProvideNarration = ProvideNarration_Default;
                AddBarcodeManually = AddBarcodeManually_Default;
               
                // This one number is passed to every reset row and to InsertAsync.
                var filterID = 109;

                // Only the narration row passes the extra true argument, and narration is also the
                // only option whose default is true.
                var list = new System.Collections.Generic.List<ConfigrationsSettings_D>
                {
                    ConfigrationSettings_Service.GetUpdateData(filterID,(int)ConfigrationEnum.ProvideStockCategory1,string.Empty),
                    ConfigrationSettings_Service.GetUpdateData(filterID,(int)ConfigrationEnum.ProvideGodownAndRacks2,string.Empty),
                    ConfigrationSettings_Service.GetUpdateData(filterID,(int)ConfigrationEnum.ProvideExtraDetail3,string.Empty),
                    ConfigrationSettings_Service.GetUpdateData(filterID,(int)ConfigrationEnum.ProvideNarration4,string.Empty,true),
                    ConfigrationSettings_Service.GetUpdateData(filterID,(int)ConfigrationEnum.AddBarcodeManually5,string.Empty),
                   
                };

                await ConfigrationSettings_Service.InsertAsync(filterID, list);

            }
            catch (Exception) { throw; }
        }

        public static string GetStockItemVoucherName()
        {
            return "New Stock Item";
        }

        /// <summary>
        /// The day count lives in UsersUISettings_BAL, not in this class, so neither the load nor
        /// the reset touches it.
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
        /// These values must match the QuestionEnumID numbers in stored rows, since loading casts
        /// to them and resetting writes them.
        /// </summary>
        public enum ConfigrationEnum
        {
            ProvideStockCategory1 = 1,
            ProvideGodownAndRacks2 = 2,
            ProvideExtraDetail3 = 3,
            ProvideNarration4=4,
            AddBarcodeManually5=5,
        }

        private const bool ProvideStockCategory_Default = false;
        /// <summary>
        /// Initializers give the options their defaults as soon as the class is first used, before
        /// any load has run.
        /// </summary>
        private static bool ProvideStockCategory { get; set; } = ProvideStockCategory_Default;
        public static bool IsProvideStockCategory_CreateStockItem()
        {
            return ProvideStockCategory;
        }
        public static void Set_StockCategory_CreateStockItem(bool value)
        {
            ProvideStockCategory = value;
        }


        private const bool ProvideGodownAndRacks_Default = false;
        private static bool ProvideGodownAndRacks { get; set; } = ProvideGodownAndRacks_Default;
        public static bool IsProvideStockGodownAndRacks()
        {
            return ProvideGodownAndRacks;
        }
        public static void Set_GodownAndRacks(bool value)
        {
            ProvideGodownAndRacks = value;
        }

        private const bool ProvideExtraDetail_Default = false;
        private static bool ProvideExtraDetail { get; set; } = ProvideExtraDetail_Default;
        public static bool IsProvideExtraDetail()
        {
            return ProvideExtraDetail;
        }
        public static void Set_ExtraDetail(bool value)
        {
            ProvideExtraDetail = value;
        }

        /// <summary>
        /// Narration starts enabled, unlike the other four options, so a form shows it until the
        /// stored configuration says otherwise.
        /// </summary>
        private const bool ProvideNarration_Default = true;
        private static bool ProvideNarration { get; set; } = ProvideNarration_Default;
        public static bool IsProvideNarration()
        {
            return ProvideNarration;
        }
        public static void Set_Narration(bool value)
        {
            ProvideNarration = value;
        }

        private const bool AddBarcodeManually_Default = false;
        private static bool AddBarcodeManually { get; set; } = AddBarcodeManually_Default;
        public static bool IsProvideBarcodeManually()
        {
            return AddBarcodeManually;
        }
        public static void Set_BarcodeManually(bool value)
        {
            AddBarcodeManually = value;
        }
    }

  
}
