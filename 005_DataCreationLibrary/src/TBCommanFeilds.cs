/*
 * Abstract sqlite-net table base. R1 is an auto-incrementing integer primary key that the library
 * assigns on insert; R2 to R4 and E1 are string columns that default to empty.
 */
using SQLite;

namespace DataCreation_Library
{
    internal abstract class TBCommanFeilds
    {
        //Table Clumn classes
        [AutoIncrement, PrimaryKey, NotNull]
        public int R1 { get; set; }
        public string R2 { get; set; } = string.Empty;
        public string R3 { get; set; } = string.Empty;
        public string R4 { get; set; } = string.Empty;
        public string E1 { get; set; } = string.Empty;

        // For derived class constructors
        protected TBCommanFeilds()
        {
        }
    }
}
