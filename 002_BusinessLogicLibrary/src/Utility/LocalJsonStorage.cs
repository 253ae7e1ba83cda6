/*
 * Stores generic lists as indented JSON files in a UserData folder under the application base
 * directory, with one file per name. Every read and write builds its path through GetFilePath. The
 * item methods load the whole list through TryLoadList, change it in memory and rewrite the whole
 * file through SaveList. Most failures are passed to UsersUISettings_BAL.ExceptionMessage instead
 * of being thrown.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;



namespace BusinessLogic_Library.Utility
{
    internal static class LocalJsonStorage
    {

        /// <summary>
        /// Set once by the static constructor, and every path GetFilePath returns sits under it.
        /// </summary>
        private static readonly string BaseFolder;

        /// <summary>
        /// A static constructor runs once, before the class is first used, so the folder exists
        /// before any read or write.
        /// </summary>
        static LocalJsonStorage()
        {
            BaseFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserData");

            if (!Directory.Exists(BaseFolder))
            {
                Directory.CreateDirectory(BaseFolder);
            }
        }

        /// <summary>
        /// A name such as "orders" becomes &lt;BaseFolder&gt;\orders.json. A null or blank name
        /// gets a tick-stamped name instead, so two calls with a blank name build different paths.
        /// </summary>
        private static String GetFilePath(String fileName)
        {
            if (String.IsNullOrWhiteSpace(fileName))
            {
                fileName = $"autogenratedfile_{DateTime.UtcNow.Ticks}";
            }

            return Path.Combine(BaseFolder, fileName + ".json");
        }

        public static List<T> LoadList<T>(String fileName)
        {
            // A missing file, an unreadable file and bad JSON all end as an empty list; the item
            // operations below load through TryLoadList and do not save after a failure.
            return TryLoadList(fileName, out List<T> list) ? list : new List<T>();
        }

        private static bool TryLoadList<T>(String fileName, out List<T> list)
        {
            try
            {
                var filePath = GetFilePath(fileName);
                // A missing file gives an empty list. A file whose JSON is null also gives an
                // empty list, so a successful load never hands back null.
                list = File.Exists(filePath)
                    ? (JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(filePath)) ?? new List<T>())
                    : new List<T>();
                return true;
            }
            catch (Exception ex)
            {
                // On failure the list is set to null, and false tells callers to neither use it
                // nor save it.
                UsersUISettings_BAL.ExceptionMessage(ex.Message);
                list = null;
                return false;
            }
        }

        public static void SaveList<T>(String fileName, List<T> data)
        {
            try
            {
                var filePath = GetFilePath(fileName);

                var json = JsonConvert.SerializeObject(data, Formatting.Indented);

                // Overwrites the whole file. A null data list is written as JSON null, which
                // TryLoadList later reads back as an empty list.
                File.WriteAllText(filePath, json);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex.Message);

            }

        }

        public static void AddItem<T>(String fileName, T item)
        {
            List<T> list;
            // Returning on a failed load keeps a file that could not be read from being replaced
            // by a one-item list.
            if (!TryLoadList(fileName, out list)) return;

            list.Add(item);
            SaveList(fileName, list);
        }

        public static void UpdateItem<T>(String fileName, Predicate<T> match, T newItem)
        {
            List<T> list;
            if (!TryLoadList(fileName, out list)) return;
            // Only the first match is replaced. This method has no try block, so an exception
            // thrown by match reaches the caller.
            var index = list.FindIndex(match);

            if (index != -1)
            {
                list[index] = newItem;
                SaveList(fileName, list);
            }
        }

        public static void RemoveItem<T>(String fileName, Predicate<T> match)
        {
            try
            {
                List<T> list;
                if (!TryLoadList(fileName, out list)) return;

                // RemoveAll drops every match, and the file is rewritten only when at least one
                // item was removed.
                if (list.RemoveAll(match) > 0)
                {
                    SaveList(fileName, list);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex.Message);
            }


        }

        public static void RemoveItem<T>(String fileName, T elementValue)
        {
            try
            {
                List<T> list;
                if (!TryLoadList(fileName, out list)) return;

                // Compares with EqualityComparer<T>.Default, which means T's own Equals or
                // IEquatable<T> if it has one.
                if (list.RemoveAll(item => EqualityComparer<T>.Default.Equals(item, elementValue)) > 0)
                {
                    SaveList(fileName, list);

                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex.Message);
            }
        }

        public static void ClearFile(String fileName)
        {
            try
            {
                var filePath = GetFilePath(fileName);
                // After the delete, LoadList on the same name returns an empty list. A file that
                // is already missing is not treated as an error.
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex.Message);
            }
        }

    }

}
