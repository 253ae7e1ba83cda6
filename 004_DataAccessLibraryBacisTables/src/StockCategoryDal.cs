/*
 * Stock category with a name, a print name and a parent category ID.
 */
namespace DataAccess_Library.BacisTables
{
    public class StockCategoryDal: CommanFeilds_Dal
    {
        public string StockCategoryName { get; set; } = string.Empty;
        public string StockCategoryNamePrint { get; set; } = string.Empty;
        public int ParentID { get; set; }
    }
}
