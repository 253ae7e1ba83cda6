/*
 * Stores the user's favorite menu entries as a list of FavoriteMenuItem under a single storage
 * name through LocalJsonStorage. ButtonName acts as the identity for adding, removing, updating
 * and lookups. No list is kept in memory; each operation works against what storage currently
 * holds.
 */
using System.Collections.Generic;
using System.Linq;

namespace BusinessLogic_Library.Utility
{
    // 1. The Data Model
    public class FavoriteMenuItem
    {
        /// <summary>
        /// Used as the unique match key by every manager operation, so two entries with the same
        /// ButtonName are treated as one favorite.
        /// </summary>
        public string ButtonName { get; set; }    // e.g., "b_LedgerEntry"
        public string DisplayName { get; set; }   // e.g., "मुख्य लीडजर एन्ट्री"
        public string Category { get; set; }      // e.g., "व्यवहार एन्ट्री"
    }

    public static class FavoriteMenuManager
    {
        private const string FileName = "UserFavoriteMenus";

        // 2. Specific CRUD Operations
        public static List<FavoriteMenuItem> GetFavorites()
        {
            return LocalJsonStorage.LoadList<FavoriteMenuItem>(FileName);
        }

        public static void AddFavorite(FavoriteMenuItem item)
        {
            var list = GetFavorites();
            // Loads the whole list to reject duplicates. Adding an item whose ButtonName is
            // already present does nothing, with no error.
            if (!list.Any(x => x.ButtonName == item.ButtonName))
            {
                LocalJsonStorage.AddItem(FileName, item);
            }
        }

        public static void RemoveFavorite(string buttonName)
        {
            // Removes the stored entries whose ButtonName matches. An unknown name leaves storage
            // as it was.
            LocalJsonStorage.RemoveItem<FavoriteMenuItem>(FileName, x => x.ButtonName == buttonName);
        }

        private static void SaveFavorites(List<FavoriteMenuItem> list)
        {
            LocalJsonStorage.SaveList(FileName, list);
        }

        public static void UpdateFavoriteDisplayName(string name, string newDisplayName)
        {
            var list = GetFavorites();
            // Only the first match is changed. When nothing matches, nothing is written back.
            var existing = list.FirstOrDefault(f => f.ButtonName == name);
            if (existing != null)
            {
                existing.DisplayName = newDisplayName;
                SaveFavorites(list); // Save the updated list
            }
        }

        public static void UpdateFavorite(string buttonName, FavoriteMenuItem updatedItem)
        {
            // Entries are matched by the old buttonName, so updatedItem may carry a different
            // ButtonName. After that, the entry is found only by the new name.
            LocalJsonStorage.UpdateItem<FavoriteMenuItem>(FileName,
                x => x.ButtonName == buttonName,
                updatedItem);
        }

        public static void ClearAllFavorites()
        {
            LocalJsonStorage.ClearFile(FileName);
        }

        public static bool IsFavorite(string buttonName)
        {
            // Reads the full list from storage on every call.
            return GetFavorites().Any(x => x.ButtonName == buttonName);
        }
    }
}
