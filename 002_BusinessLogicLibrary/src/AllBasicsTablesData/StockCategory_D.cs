/*
 * Holds one stock category with its parent ID and display names, on top of CommanFeilds_BAL. It
 * gives two sort keys: the inherited ID for integer sorting and the category name for string
 * sorting.
 */
namespace BusinessLogic_Library.AllBasicsTablesData
{
    using BusinessLogic_Library.Utility;
    using DataAccess_Library.BacisTables;
    using BusinessLogic_Library.Utility.UI_Settings;

    public sealed class StockCategory_D: CommanFeilds_BAL, ISortable_String, ISortable_Integer
    {
        public int ParentID { get; set; }
        public int Sortby_Integer()
        {
            return this.ID;
        }

        public string Sortby_String()
        {
            // The name starts empty, but its setter accepts null, which is returned as "" so
            // string sorting never sees null.
            if (StockCategoryName == null)
                return "";

            return this.StockCategoryName;
        }
        public string StockCategoryName { get; set; } = string.Empty;
        public string StockCategoryPrintName { get; set; } = string.Empty;
        public string ParentCategoryName { get; set; } = string.Empty;
    }
}
