/*
 * Adapts the CurrentlyActiveCompanies_Service records of open databases to
 * CurrentlyActiveCompanies_Dal objects, and forwards inserts and deletes by primary key. Reads
 * return a new list in the service's order, with the service's ID exposed as PrimaryKey. That
 * PrimaryKey is the value DeleteDatabaseOpened expects. Exceptions from the service are rethrown
 * unchanged.
 */
using DataCreation_Library.ValnevexSystem;
using System;
using System.Collections.Generic;

namespace DataAccess_Library.ValneVex
{
    /// <summary>
    /// DatabaseName and ThreadName default to empty strings rather than null when left unset.
    /// </summary>
    public class CurrentlyActiveCompanies_Dal
    {
        public int PrimaryKey { get; set; }
        public string DatabaseName { get; set; } = string.Empty;
        public string ThreadName { get; set; } = string.Empty;
    }
    public class CurrentlyActiveCompaniesService_Dal
    {
        public static List<CurrentlyActiveCompanies_Dal> DatabaseOpen_ReadData()
        {
            try
            {
                List<CurrentlyActiveCompanies_Dal> model = new List<CurrentlyActiveCompanies_Dal>();

                var data = CurrentlyActiveCompanies_Service.ReadData();

                foreach (var item in data)
                {
                    var modeln = new CurrentlyActiveCompanies_Dal
                    {
                        PrimaryKey = item.ID,
                        DatabaseName = item.DatabaseName,
                        ThreadName = item.ThreadName,
                    };
                    model.Add(modeln);
                }

                return model;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Both strings go to the service unchanged. No check for an existing row with the same
        /// database and thread is made at this layer.
        /// </summary>
        public static void InsertDatabaseOpen(string databaseName, string threadName)
        {
            try
            {
                CurrentlyActiveCompanies_Service.InsertOnSubmit(databaseName, threadName);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static void DeleteDatabaseOpened(int Primarykey)
        {
            try
            {
                CurrentlyActiveCompanies_Service.DeleteOnSubmit(Primarykey);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
