using System;

namespace BusinessLogic_Library.Utility
{
    /// <summary>
    /// Sort helpers depend on these single-key interfaces. A type picks one per kind of key it can
    /// be sorted by.
    /// </summary>
    public interface ISortable_String
    {
        /// <summary>
        /// May return null. Sorting has to allow for that.
        /// </summary>
        string? Sortby_String(); // Property to sort by
    }
    public interface ISortable_Integer
    {
        int Sortby_Integer(); // Property to sort by
    }
    public interface ISortable_Integer2
    {
        int Sortby_Integer2(); // Property to sort by
    }
    public interface ISortable_DateTime
    {
        DateTime Sortby_DateTime(); // Property to sort by
    }
    public interface ISortable_Decimal
    {
        decimal Sortby_Decimal(); // Property to sort by
    }
    public interface ISortable_Long
    {
        long Sortby_Long(); // Property to sort by
    }
}
