/*
 * Serves the account group head rows to callers through a cache owned by this class. ReadData
 * hands LoadDatafromDatabase to the cache's GetOrAdd under a key taken from the table ID. The
 * loader reads every row from the data layer and copies ID, name and nature ID into AcGroupHead_D
 * objects. The key is fixed once, when the class is first used.
 */
using BusinessLogic_Library.Utility;
using System;
using System.Collections.Generic;
using DataAccess_Library.BacisTables;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public class AcGroupHead_Service
    {
        public static string GetTableName()
        {
            return AcGroupHeadService_Dal.GetTableName();
        }

        public static int GetTableID()
        {
            return AcGroupHeadService_Dal.GetTableID();
        }
        private static readonly UiCacheMemory cacheMemory = new UiCacheMemory();
        /// <summary>
        /// Static initializers run once at type initialization, so GetTableID is called a single
        /// time; if the data layer throws there, later uses of the class surface a
        /// TypeInitializationException.
        /// </summary>
        private static int Key { get; } = GetTableID();
        private static List<AcGroupHead_D> LoadDatafromDatabase()
        {
            try
            {
                var _rows = new List<AcGroupHead_D> { };
                foreach (var res in AcGroupHeadService_Dal.ReadData())
                {
                    AcGroupHead_D _maindata = new AcGroupHead_D
                    {
                        ID = res.ID,
                        AcGroupHeadName = res.AcGroupHead_Name,
                        AcNatureID = res.AcNatureID,
                    };
                    _rows.Add(_maindata);
                }
                return _rows;
            }
            catch (Exception) { throw; }
        }
        public static List<AcGroupHead_D> ReadData()
        {
            try
            {
                // The loader is passed as a delegate, so it runs only if and when the cache
                // invokes it; the catch rethrows the same exception with its stack trace intact.
                return cacheMemory.GetOrAdd(Key, () => LoadDatafromDatabase());
            }
            catch (Exception) { throw; }
        }
    }
}
