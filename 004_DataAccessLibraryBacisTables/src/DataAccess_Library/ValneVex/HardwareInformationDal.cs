/*
 * Bridges the application and the system database by converting between the DataCreation_Library
 * record types and the HardwareInformationDal records used here, and by reading the local
 * machine's identity from the WMI helper class. Setup callers use IsSystem_DatabasePresent to
 * detect a missing database and CreateSystem_Database to build it. Registration reads the current
 * device's details through the GetDevice_ methods and stores them through
 * Insert_Register_NewDevice. ReadData_RegisterDevices returns the stored rows as
 * HardwareInformationDal objects.
 */
using DataCreation_Library.ValnevexSystem;
using System.Collections.Generic;

namespace DataAccess_Library.ValneVex
{
    #region Register New Device

    /// <summary>
    /// Record for one registered device. The common row fields (ID, TableID, creation data) are
    /// inherited; the four device strings default to empty rather than null.
    /// </summary>
    public class HardwareInformationDal: CommanFeilds_Dal
    {
        public string MACaddress_ID { get; set; } = string.Empty;
        public string Device_ModelName { get; set; } = string.Empty;
        public string Device_ComputerName { get; set; } = string.Empty;
        public string Device_OperatingSystem_info { get; set; } = string.Empty;
    }
    

    public static class HardwareInformation_Service_Dal
    {
        public static bool IsSystem_DatabasePresent()
        {
            return HardwareInformation_Service.IsDatabaseTablePresent();
        }
        /// <summary>
        /// Builds five tables in a fixed order. IsSystem_DatabasePresent checks only the hardware
        /// table, so it reports the database as present once the first table here exists.
        /// </summary>
        public static void CreateSystem_Database()
        {
            HardwareInformation_Service.CreateTable();
            CustomerReview_Service.CreateTable();
            SoftwareLicenseValidity_Service.CreateTable();
            CurrentlyActiveCompanies_Service.CreateTable();
            SoftwareUsageTime_Service.CreateTable();
        }

        public static string GetFullPathofSystemDatabase()
        {
            return HardwareInformation_Service.GetFullDatabasePath();
        }

        #region Register New DeviceCode
        /// <summary>
        /// Copies each stored row field by field into a new HardwareInformationDal and keeps the
        /// service's row order. If the service returns no rows, the result is an empty list, not
        /// null.
        /// </summary>
        public static List<HardwareInformationDal> ReadData_RegisterDevices()
        {
            var data_list = new List<HardwareInformationDal>();
            var result_list = HardwareInformation_Service.ReadData();
            foreach (var item in result_list)
            {
                var item_data = new HardwareInformationDal
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedDate = item.CreatedDate,
                    CreatedBy = item.CreatedBy,
                    CreatedByUserID = item.CreatedByUserID,
                    MACaddress_ID = item.MACaddress_ID,
                    Device_ModelName = item.Device_ModelName,
                    Device_ComputerName = item.Device_ComputerName,
                    Device_OperatingSystem_info = item.Device_OperatingSystem_info

                };
                data_list.Add(item_data);
            }
            return data_list;
        }
        /// <summary>
        /// Only the four device strings are copied. The inherited ID and creation fields on the
        /// input are ignored, so their values come from HardwareInformation and the service.
        /// </summary>
        public static void Insert_Register_NewDevice(HardwareInformationDal data)
        {
            // A device with a null or empty MAC value is skipped without an error, so nothing is
            // stored for it.
            if (!string.IsNullOrEmpty(data.MACaddress_ID))
            {
                var data_list = new HardwareInformation()
                {
                    MACaddress_ID = data.MACaddress_ID,
                    Device_ModelName = data.Device_ModelName,
                    Device_ComputerName = data.Device_ComputerName,
                    Device_OperatingSystem_info = data.Device_OperatingSystem_info
                };
                HardwareInformation_Service.InsertOnSubmit(data_list);
            }
        }


        #endregion

        /// <summary>
        /// The value is the WMI Win32_ComputerSystemProduct IdentifyingNumber, read through the
        /// internal helper class. The three methods below forward to that class in the same way.
        /// </summary>
        public static string GetDevice_SrNo()
        {
            return SOLDAVIK_GetAllHardwareInfo.GetComputerSystemProduct_SerialNo();
        }
        public static string GetDevice_ModelName()
        {
            return SOLDAVIK_GetAllHardwareInfo.GetComputerSystem_ModelName();
        }
        public static string GetDevice_ComputerName()
        {
            return SOLDAVIK_GetAllHardwareInfo.GetComputerSystem_ComputerName();
        }
        public static string GetDevice_OperatingSystem_Fullinformation()
        {
            return SOLDAVIK_GetAllHardwareInfo.GetOperatingSystem_Fullinformation();
        }
    }
    #endregion
}
