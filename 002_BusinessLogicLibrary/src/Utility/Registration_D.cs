/*
 * An ID and name pair whose Name starts as an empty string.
 */
namespace BusinessLogic_Library.Utility
{
    public class Registration_D
    {
        public int ID { get; set; }

        public string Name { get; set; } = string.Empty;
    }
}
