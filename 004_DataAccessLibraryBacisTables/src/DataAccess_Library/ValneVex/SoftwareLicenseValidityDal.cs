/*
 * Maps software licence validity rows between the DataCreation_Library service and a small record
 * holding a key and a start and end date. It reads every stored period, and inserts a new one by
 * passing both dates straight to the service.
 */
using DataCreation_Library.ValnevexSystem;
using System;
using System.Collections.Generic;

namespace DataAccess_Library.ValneVex
{
    /// <summary>
    /// PrimaryKey carries the stored row's ID under a different name.
    /// </summary>
    public class SoftwareLicenseValidityDal
    {
        public int PrimaryKey { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }

    public class SoftwareLicenseValidityService_Dal
    {
        /// <summary>
        /// Returns one record per stored row in the service's order, or an empty list when there
        /// are none.
        /// </summary>
        public static List<SoftwareLicenseValidityDal> SoftwareLicenseValidity_ReadData()
        {
            List<SoftwareLicenseValidityDal> result = new List<SoftwareLicenseValidityDal>();
            var data_list = SoftwareLicenseValidity_Service.ReadData();
            foreach (var item in data_list)
            {
                result.Add(new SoftwareLicenseValidityDal
                {
                    PrimaryKey = item.ID,
                    StartDate = item.StartDate,
                    EndDate = item.EndDate
                });
            }
            return result;

        }

        /// <summary>
        /// The dates are passed through unchanged, with no check here that EndDate is after
        /// StartDate.
        /// </summary>
        public static void InsertSoftwareExpire(DateTime StartDate, DateTime EndDate)
        {
            SoftwareLicenseValidity_Service.InsertOnSubmit(StartDate, EndDate);
        }
    }
}
