/*
 * Holds, for each basic table, a settable end value copied from that table service's
 * Max_DefaultRecords when the class is first initialized.
 */
namespace BusinessLogic_Library.Utility
{
    /// <summary>
    /// Sealed but not static, though every member is static, so an instance would carry no data.
    /// </summary>
    public sealed class TabelsDefaultValues
    {
               
        /// <summary>
        /// Each initializer copies the integer once during static initialization; setting one of
        /// these properties later does not change the service value, and any later change to the
        /// service value is not seen here.
        /// </summary>
        public static int AcGroupforLedger_EndValue { get; set; } = AllBasicsTablesData.AcGroupforLedger_Service.Max_DefaultRecords;

        public static int Ledger_EndValue { get; set; } = AllBasicsTablesData.Ledger_Service.Max_DefaultRecords;

        public static int City_EndValue { get; set; } = AllBasicsTablesData.City_Service.Max_DefaultRecords;

        public static int District_EndValue { get; set; } = AllBasicsTablesData.District_Service.Max_DefaultRecords;

        public static int State_EndValue { get; set; } = AllBasicsTablesData.State_Service.Max_DefaultRecords;

        public static int User_EndValue { get; set; } = AllBasicsTablesData.User_Service.Max_DefaultRecords;

        public static int UserPost_EndValue { get; set; } = AllBasicsTablesData.UserPost_Service.Max_DefaultRecords;

        public static int StockGroup_EndValue { get; set; } = AllBasicsTablesData.StockGroup_Service.Max_DefaultRecords;

        public static int StockCategory_EndValue { get; set; } = AllBasicsTablesData.StockCategory_Service.Max_DefaultRecords;

        public static int StockGodown_EndValue { get; set; } = AllBasicsTablesData.StockGodown_Service.Max_DefaultRecords;

        public static int StockGodownRack_EndValue { get; set; } = AllBasicsTablesData.StockGodownRack_Service.Max_DefaultRecords;

        /// <summary>
        /// Reads from StockUnit_Service, and the two below read from StockItemSizes_Service and
        /// StockItemColors_Service.
        /// </summary>
        public static int StockUnits_EndValue { get; set; } = AllBasicsTablesData.StockUnit_Service.Max_DefaultRecords;

        public static int StockSizes_EndValue { get; set; } = AllBasicsTablesData.StockItemSizes_Service.Max_DefaultRecords;

        public static int StockColors_EndValue { get; set; } = AllBasicsTablesData.StockItemColors_Service.Max_DefaultRecords;
    }
   
}
