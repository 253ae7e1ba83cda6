/*
 * Declares an abstract base for sqlite-net row classes. It has the same five columns as
 * TBCommanFeilds, including the auto-incremented integer key R1, plus four more text columns:
 * TbR1, LI, LU and LD.
 */
using SQLite;

namespace DataCreateLibrary
{
    internal abstract class TBLCommanFeilds
    {
        [PrimaryKey, AutoIncrement, NotNull]
        public int R1 { get; set; }
        public string R2 { get; set; } = string.Empty;
        public string R3 { get; set; } = string.Empty;
        public string R4 { get; set; } = string.Empty;
        public string E1 { get; set; } = string.Empty;
        public string TbR1 { get; set; } = string.Empty;
        public string LI { get; set; } = string.Empty;
        public string LU { get; set; } = string.Empty;
        public string LD { get; set; } = string.Empty;
    }
}
