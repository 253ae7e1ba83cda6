/*
 * Declares the row classes that sqlite-net maps to tables; each public property becomes a column.
 * An abstract base supplies the columns every table shares: the integer primary key R1, filled in
 * by SQLite on insert, and the text columns R2, R3, R4 and E1. Each derived class adds R columns
 * numbered on from R5 and the text columns E2 to E10, so every table here ends up with E1 through
 * E10. CCLMETHODS passes these classes as type arguments to CreateTable. Adding a property
 * therefore adds a column the next time CreateTable runs on an existing table, while removing or
 * renaming one leaves the old column in place.
 */
using SQLite;
namespace DataCreateLibrary
{
    /// <summary>
    /// Abstract, so sqlite-net never makes a table for it alone; its properties become columns of
    /// each derived table. Every property except R1 starts as an empty string, so an object
    /// inserted without setting them stores empty text rather than NULL.
    /// </summary>
    internal abstract class TBCommanFeilds
    {
        /// <summary>
        /// sqlite-net leaves R1 out of its insert and then writes the rowid SQLite assigned back
        /// into the object. AUTOINCREMENT keeps those values rising, so a deleted row's R1 is not
        /// handed out again.
        /// </summary>
        [PrimaryKey, AutoIncrement, NotNull]
        public int R1 { get; set; }
        public string R2 { get; set; } = string.Empty;
        public string R3 { get; set; } = string.Empty;
        public string R4 { get; set; } = string.Empty;
        public string E1 { get; set; } = string.Empty;
    }
    /// <summary>
    /// Same 16 columns as Tb8 and Tb9: the base five, R5, R6 and E2 to E10.
    /// </summary>
    internal class Tb4 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;

    }


    /// <summary>
    /// 29 columns. R19 is the only column besides R1 that is not text; it maps to a blob and starts
    /// as an empty byte array rather than null.
    /// </summary>
    internal class Tb5 : TBCommanFeilds
    {

        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        public string R11 { get; set; } = string.Empty;
        public string R12 { get; set; } = string.Empty;
        public string R13 { get; set; } = string.Empty;
        public string R14 { get; set; } = string.Empty;
        public string R15 { get; set; } = string.Empty;
        public string R16 { get; set; } = string.Empty;
        public string R17 { get; set; } = string.Empty;
        public string R18 { get; set; } = string.Empty;
        public byte[] R19 { get; set; } = System.Array.Empty<byte>();
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
    }

    /// <summary>
    /// The smallest layout here at 15 columns, identical to Tb7: only R5 sits between the base
    /// columns and E2 to E10.
    /// </summary>
    internal class Tb6 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
    }

    /// <summary>
    /// Same columns as Tb6, yet being its own class it maps to a separate table named Tb7.
    /// </summary>
    internal class Tb7 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
    }

    internal class Tb8 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
    }
    /// <summary>
    /// Same columns as Tb4 and Tb8, giving a 16-column table of its own.
    /// </summary>
    internal class Tb9 : TBCommanFeilds
    {
            public string R5 { get; set; } = string.Empty;
            public string R6 { get; set; } = string.Empty;
            public string E2 { get; set; } = string.Empty;
            public string E3 { get; set; } = string.Empty;
            public string E4 { get; set; } = string.Empty;
            public string E5 { get; set; } = string.Empty;
            public string E6 { get; set; } = string.Empty;
            public string E7 { get; set; } = string.Empty;
            public string E8 { get; set; } = string.Empty;
            public string E9 { get; set; } = string.Empty;
            public string E10 { get; set; } = string.Empty;
    }
    /// <summary>
    /// 17 columns; R7 is its only addition over Tb8 and Tb9.
    /// </summary>
    internal class Tb10 : TBCommanFeilds
    {
            public string R5 { get; set; } = string.Empty;
            public string R6 { get; set; } = string.Empty;
            public string R7 { get; set; } = string.Empty;
            public string E2 { get; set; } = string.Empty;
            public string E3 { get; set; } = string.Empty;
            public string E4 { get; set; } = string.Empty;
            public string E5 { get; set; } = string.Empty;
            public string E6 { get; set; } = string.Empty;
            public string E7 { get; set; } = string.Empty;
            public string E8 { get; set; } = string.Empty;
            public string E9 { get; set; } = string.Empty;
            public string E10 { get; set; } = string.Empty;
    }

    /// <summary>
    /// 24 columns. Like Tb5 it ends its R columns with a blob, here R14, after the text columns R5
    /// to R13.
    /// </summary>
    internal class Tb11 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        public string R11 { get; set; } = string.Empty;
        public string R12 { get; set; } = string.Empty;
        public string R13 { get; set; } = string.Empty;
        public byte[] R14 { get; set; } = System.Array.Empty<byte>();
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
    }

    /// <summary>
    /// 18 columns, with R5 to R8 as text ahead of E2 to E10.
    /// </summary>
    internal class Tb12 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
    }
}
