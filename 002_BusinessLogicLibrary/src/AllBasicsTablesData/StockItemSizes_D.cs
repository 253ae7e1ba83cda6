/*
 * Holds one size name on top of the shared record fields; string sorting uses the size name, or an
 * empty string when null, and integer sorting uses ID.
 */
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class StockItemSizes_D : CommanFeilds_BAL, ISortable_String, ISortable_Integer
    {
        #region declare property

        public string SizeName { get; set; } = string.Empty;
        #endregion

        public int Sortby_Integer()
        {
            return ID;
        }

        public string Sortby_String()
        {
            return SizeName ?? "";
        }
    }
}
