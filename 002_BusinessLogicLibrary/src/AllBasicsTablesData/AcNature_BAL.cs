/*
 * Defines the account nature row type and serves those rows to callers through a cache owned by
 * this class. AcNature_D exposes its ID and name as integer and string sort keys for shared
 * sorting helpers. AcNature_Service.ReadData passes LoadDatafromDatabase to the cache under a key
 * fixed from the table ID. The loader copies each data-layer row's ID and name into a new
 * AcNature_D.
 */
using BusinessLogic_Library.Utility;
using System;
using System.Collections.Generic;
using DataAccess_Library.BacisTables;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    /// <summary>
    /// The two sort methods let one list be ordered either by ID or by name.
    /// </summary>
    public class AcNature_D : ISortable_Integer, ISortable_String
    {
        public int ID { get; set; }
        public string AcNatureName { get; set; } = string.Empty;
        public int Sortby_Integer() { return ID; }
        public string Sortby_String() { return AcNatureName; }
    }

    public class AcNature_Service
    {
        public static string GetTableName()
        {
            return AcNatureService_Dal.GetTableName();
        }

        public static int GetTableID()
        {
            return AcNatureService_Dal.GetTableID();
        }
        private static readonly UiCacheMemory cacheMemory = new UiCacheMemory();
        /// <summary>
        /// Computed once at type initialization from GetTableID, so every call on this class uses
        /// the same cache key.
        /// </summary>
        private static int Key { get; } = GetTableID();
        private static List<AcNature_D> LoadDatafromDatabase()
        {
            try
            {
                var _rows = new List<AcNature_D> { };
                foreach (var res in AcNatureService_Dal.ReadData())
                {
                    AcNature_D _maindata = new AcNature_D
                    {
                        ID = res.ID,
                        AcNatureName = res.AcNatureName,
                    };
                    _rows.Add(_maindata);
                }
                return _rows;
            }
            catch (Exception) { throw; }
        }
        public static List<AcNature_D> ReadData()
        {
            try
            {
                // The lambda defers the database read to the cache; exceptions from it propagate
                // unchanged.
                return cacheMemory.GetOrAdd(Key, () => LoadDatafromDatabase());
            }
            catch (Exception) { throw; }
        }
    }
}
