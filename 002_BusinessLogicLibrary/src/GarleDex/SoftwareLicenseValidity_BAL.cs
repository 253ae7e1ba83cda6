/*
 * Derives license and usage facts from two stored lists: license periods with start and end dates,
 * and timestamps of software use. Every license method re-reads the periods. The first period
 * gives the start date and the last gives the expiry date, with today and tomorrow as the
 * fallbacks when no period exists. IsExpireSoftware compares the latest recorded use with that
 * expiry date, so expiry depends on recorded use rather than on the current clock.
 */
using DataAccess_Library.ValneVex;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BusinessLogic_Library.GarleDex
{
    public class SoftwareLicenseValidity_D
    {
        public int PrimaryKey { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }

    }
    public sealed class SoftwareLicenseValidity_Service
    {
        /// <summary>
        /// Records one use through SoftwareUsageTime_Service. These records feed the usage-date,
        /// use-count and expiry methods below.
        /// </summary>
        public static void SoftwareUsed_InsertDatetime()
        {
            SoftwareUsageTime_Service.Insert();
        }

        static List<SoftwareLicenseValidity_D> ReadData_SoftwareExpire()
        {
            List<SoftwareLicenseValidity_D> basic = new List<SoftwareLicenseValidity_D>();
            var data = SoftwareLicenseValidityService_Dal.SoftwareLicenseValidity_ReadData();
            foreach (var item in data)
            {
                SoftwareLicenseValidity_D mian = new SoftwareLicenseValidity_D()
                {
                    PrimaryKey = item.PrimaryKey,
                    StartDate = item.StartDate,
                    EndDate = item.EndDate
                };
                basic.Add(mian);
            }
            return basic;
        }

        public static void Insert_SoftwareExpirefor_1Year()
        {
            try
            {
                // The period is 365 days rather than a calendar year, so when a leap day falls
                // inside it, it ends one day before the same date next year.
                SoftwareLicenseValidityService_Dal.InsertSoftwareExpire(DateTime.Today, DateTime.Today.AddDays(+365));
            }
            catch (System.Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Adds a new period row rather than changing an existing one. Zero or negative months
        /// become 1, so Months = 0 gives a period from today to one month from today. The new row
        /// becomes the expiry source only if the data layer returns it last.
        /// </summary>
        public static void Update_SoftwareExpire_GivenMonths(int Months)
        {
            try
            {
                if (Months <= 0) Months = 1;
                SoftwareLicenseValidityService_Dal.InsertSoftwareExpire(DateTime.Today, DateTime.Today.AddMonths(+Months));
            }
            catch (System.Exception)
            {

                throw;
            }
        }

        static SoftwareLicenseValidity_D GetFirstData_SoftwareExpire()
        {
            // An empty object with PrimaryKey 0 stands for "no rows"; callers test PrimaryKey > 0
            // instead of checking for null.
            SoftwareLicenseValidity_D basic = new SoftwareLicenseValidity_D(); 

            List<SoftwareLicenseValidity_D> basic1 = ReadData_SoftwareExpire();
            if (basic1.Count > 0)
            {
                basic = basic1.First();
            }
            return basic;
        }

        public static SoftwareLicenseValidity_D GetLastData_SoftwareExpire()
        {
            SoftwareLicenseValidity_D basic = new SoftwareLicenseValidity_D(); 
            List<SoftwareLicenseValidity_D> basic1 = ReadData_SoftwareExpire();
            if (basic1.Count > 0)
            {
                basic = basic1.Last();
            }
            return basic;
        }

        public static DateTime GetSoftwareStartDate()
        {
            DateTime dt1 = DateTime.Today;

            SoftwareLicenseValidity_D basic = GetFirstData_SoftwareExpire();
            if (basic.PrimaryKey > 0)
            {
                return basic.StartDate;
            }

            return dt1;
        }

        public static DateTime GetSoftwareExpireDate()
        {
            // With no periods the expiry is midnight at the start of tomorrow, so a use recorded
            // today still counts as unexpired.
            DateTime dt1 = DateTime.Today.AddDays(1);

            SoftwareLicenseValidity_D basic = GetLastData_SoftwareExpire();
            if (basic.PrimaryKey > 0)
            {
                return basic.EndDate;
            }

            return dt1;
        }

        public static DateTime GetFirstUsedDate()
        {
            DateTime startdate = GetSoftwareStartDate();
            List<DateTime> _basic = SoftwareUsageTime_Service.ReadData();
            if (_basic.Count > 0)
            {
                _basic.Sort();
                return _basic.First();
            }
            return startdate;
        }

        public static DateTime GetLastUsedDate()
        {
            // With no usage records this falls back to the expiry date, not to a usage time, even
            // though the variable is named startdate.
            DateTime startdate = GetSoftwareExpireDate();
            List<DateTime> _basic = SoftwareUsageTime_Service.ReadData();
            if (_basic.Count > 0)
            {
                _basic.Sort();
                return _basic.Last();
            }
            return startdate;
        }

        public static int GetSoftwareUseCount()
        {
            int defaultvalue = 1;
            List<DateTime> _basic = SoftwareUsageTime_Service.ReadData();
            if (_basic.Count > 0)
            {
                // Integer division halves the record count: 5 records give 2 and 1 record gives 0,
                // while an empty list keeps the default of 1.
                defaultvalue = Convert.ToInt32(_basic.Count / 2);
            }
            return Math.Abs(defaultvalue);
        }

        public static bool IsExpireSoftware()
        {
            bool defaultvalue = false;
            List<DateTime> _basic = SoftwareUsageTime_Service.ReadData();
            if (_basic.Count > 0)
            {
                // The sort reorders the list returned by ReadData in place.
                _basic.Sort();
                DateTime t2 = GetSoftwareExpireDate();
                DateTime t1 = _basic.Last();

                // The software counts as expired only when the latest use is strictly later than
                // the expiry date. A use exactly at the expiry instant, or no recorded use at all,
                // returns false. For example, with expiry D and a latest use one hour after D, t2
                // < t1 holds and the result is true.
                if (t2 < t1)
                {
                    //Software date expire
                    return true;
                }
            }
            return defaultvalue;
        }
    }
}
