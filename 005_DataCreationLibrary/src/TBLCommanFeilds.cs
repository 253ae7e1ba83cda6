/*
 * Abstract sqlite-net table base with the same five columns as TBCommanFeilds, declared again
 * rather than inherited. It adds a TbR1 string and the LI, LU and LD strings, whose own comments
 * tie them to insert, update and delete. Every added column defaults to empty.
 */
using SQLite;

namespace DataCreation_Library
{
    internal abstract class TBLCommanFeilds
    {
        //Table Clumn classes
        [AutoIncrement, PrimaryKey, NotNull]
        public int R1 { get; set; }
        public string R2 { get; set; } = string.Empty;
        public string R3 { get; set; } = string.Empty;
        public string R4 { get; set; } = string.Empty;
        public string E1 { get; set; } = string.Empty;

        public string TbR1 { get; set; } = string.Empty;
        public string LI { get; set; } = string.Empty; // LI => Insert
        public string LU { get; set; } = string.Empty; // LU => Update
        public string LD { get; set; } = string.Empty; // LD => Delete

        // For derived class constructors
        protected TBLCommanFeilds()
        {
        }
    }
}
