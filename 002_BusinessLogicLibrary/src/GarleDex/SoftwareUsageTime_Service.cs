/*
 * Thin static wrapper over the data layer's usage log. ReadData returns its list of usage times
 * unchanged, and Insert adds one entry without an argument, so the data layer chooses the recorded
 * time.
 */
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;
using DataAccess_Library.ValneVex;
using System;
using System.Collections.Generic;

namespace BusinessLogic_Library.GarleDex
{
    internal static class SoftwareUsageTime_Service
    {
        public static List<DateTime> ReadData()
        {
            return SoftwareUsageTimeService_Dal.SoftwareUsed_ReadData();
        }

        public static void Insert()
        {
            try
            {
                SoftwareUsageTimeService_Dal.InsertSoftwareUsed();
            }
            catch (System.Exception)
            {

                throw;
            }
        }
    }
}
