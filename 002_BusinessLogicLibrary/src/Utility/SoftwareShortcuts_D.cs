/*
 * One row of the shortcut list: serial number, purpose text and key text, sorted by its purpose
 * text.
 */
namespace BusinessLogic_Library.Utility
{
    public class SoftwareShortcuts_D : ISortable_String
    {
        public int Srno { get; set; }

        public string ShortcutPurpuse { get; set; }

        public string ShortcutKey { get; set; }

        public string Sortby_String()
        {
            return ShortcutPurpuse;
        }
    }
}
