/*
 * A color entry whose ID and ColorName serve as its integer and string sort keys.
 */
namespace BusinessLogic_Library.Utility
{
    public class DefaultColors : ISortable_Integer, ISortable_String
    {
        public int ID { get; set; }
        public string ColorName { get; set; }

        public int Sortby_Integer()
        {
            return ID;
        }

        public string Sortby_String()
        {
            return ColorName;
        }
    }
}
