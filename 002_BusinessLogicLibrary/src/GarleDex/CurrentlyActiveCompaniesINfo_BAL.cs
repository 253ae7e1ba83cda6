/*
 * Tracks which databases are recorded as open through the data layer, without caching, so every
 * check re-reads all rows. Insert records a database name with a fixed thread value of "1". Delete
 * and IsDatabaseOpened look up the first row whose name matches exactly and case-sensitively, and
 * they act only when that row's key is positive.
 */
using DataAccess_Library.ValneVex;
using System.Collections.Generic;

namespace BusinessLogic_Library.GarleDex
{
    public class CurrentlyActiveCompaniesINfo_D
    {
        public int PrimaryKey { get; set; }
        public string DatabaseName { get; set; } = string.Empty;
        public string ThreadName { get; set; } = string.Empty;


    }
    public class CurrentlyActiveCompaniesINfo_Service
    {
        static List<CurrentlyActiveCompaniesINfo_D> ReadData()
        {
            List<CurrentlyActiveCompaniesINfo_D> basic = new List<CurrentlyActiveCompaniesINfo_D>();
            var data = CurrentlyActiveCompaniesService_Dal.DatabaseOpen_ReadData();
            foreach (var item in data)
            {
                CurrentlyActiveCompaniesINfo_D mian = new CurrentlyActiveCompaniesINfo_D()
                {
                    PrimaryKey = item.PrimaryKey,
                    DatabaseName = item.DatabaseName,
                    ThreadName = item.ThreadName
                };
                basic.Add(mian);
            }
            return basic;
        }

        public static void Insert(string Database)
        {
            string threadid = "1";

            CurrentlyActiveCompaniesService_Dal.InsertDatabaseOpen(Database, threadid);
        }

        public static void Delete(string Database)
        {
            var data = ReadData();
            // If the same name was inserted more than once, only the first matching row is
            // deleted, so IsDatabaseOpened can still return true for that name afterwards.
            var datum = data.Find(x => x.DatabaseName == Database);
            if (datum != null)
            {
                if (datum.PrimaryKey > 0)
                {
                    CurrentlyActiveCompaniesService_Dal.DeleteDatabaseOpened(datum.PrimaryKey);
                }
            }
        }

        public static bool IsDatabaseOpened(string DatabaseName)
        {
            var data = ReadData();
            var datum = data.Find(x => x.DatabaseName == DatabaseName);
            if (datum != null)
            {
                if (datum.PrimaryKey > 0)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
