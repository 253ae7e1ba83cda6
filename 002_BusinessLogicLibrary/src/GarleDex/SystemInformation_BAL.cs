/*
 * Reads and registers device records through the data layer and passes through its checks for the
 * system database. RegisterdDevices_ReadData maps every stored device row, including the common
 * fields, into HardwareInformation_D. InsertRegisterdDevice gathers the model name, computer name
 * and operating-system description from the data layer and stores them with the given identifier.
 * The remaining methods return the data layer's results unchanged.
 */
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;
using DataAccess_Library.ValneVex;
using System.Collections.Generic;

namespace BusinessLogic_Library.GarleDex
{
    public class HardwareInformation_D : CommanFeilds_BAL
    {
        public string MACaddress_ID { get; set; } = string.Empty;
        public string Device_ModelName { get; set; } = string.Empty;
        public string Device_ComputerName { get; set; } = string.Empty;
        public string Device_OperatingSystem_info { get; set; } = string.Empty;


    }

    public class HardwareInformation_Info_Service
    {
        public static List<HardwareInformation_D> RegisterdDevices_ReadData()
        {
            List<HardwareInformation_D> basic = new List<HardwareInformation_D>();
            List<HardwareInformationDal> dataum = HardwareInformation_Service_Dal.ReadData_RegisterDevices();
            foreach (var item in dataum)
            {
                HardwareInformation_D info = new HardwareInformation_D()
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedDate = item.CreatedDate,
                    CreatedBy = item.CreatedBy,
                     CreatedByUserID= item.CreatedByUserID,
                    MACaddress_ID = item.MACaddress_ID,
                    Device_ModelName = item.Device_ModelName,
                    Device_ComputerName = item.Device_ComputerName,
                    Device_OperatingSystem_info = item.Device_OperatingSystem_info,
                };
                basic.Add(info);
            }
            return basic;
        }

        public static void InsertRegisterdDevice(string MACaddress_ID)
        {
            // A null or empty identifier makes the call do nothing. The method never consults
            // RegisterdDevices_ReadData, so an identifier that is already stored is not detected
            // here.
            if (!string.IsNullOrEmpty(MACaddress_ID))
            {

                string Device_ModelName = HardwareInformation_Service_Dal.GetDevice_ModelName();
                string Device_ComputerName = HardwareInformation_Service_Dal.GetDevice_ComputerName();
                string Device_OperatingSystem_info = HardwareInformation_Service_Dal.GetDevice_OperatingSystem_Fullinformation();

                // Null descriptors become empty strings so the stored record holds no nulls.
                if (Device_ModelName == null) Device_ModelName = "";
                if (Device_ComputerName == null) Device_ComputerName = "";
                if (Device_OperatingSystem_info == null) Device_OperatingSystem_info = "";


                // Only the identifier and the three descriptors are set. ID, TableID and the
                // creator fields keep whatever defaults HardwareInformationDal gives them.
                HardwareInformation_Service_Dal.Insert_Register_NewDevice(new HardwareInformationDal()
                {
                    MACaddress_ID = MACaddress_ID,
                    Device_ModelName = Device_ModelName,
                    Device_ComputerName = Device_ComputerName,
                    Device_OperatingSystem_info = Device_OperatingSystem_info
                });



            }


        }

        /// <summary>
        /// Despite this method's name, the value comes from the data layer's GetDevice_SrNo.
        /// </summary>
        public static string GetDevice_MACAddress()
        {
            return HardwareInformation_Service_Dal.GetDevice_SrNo();
        }

        public static bool IsSoftwareDatabasePresent()
        {
            return HardwareInformation_Service_Dal.IsSystem_DatabasePresent();
        }

        /// <summary>
        /// Does not call IsSoftwareDatabasePresent itself, so any presence check is left to the
        /// caller.
        /// </summary>
        public static void CreateSoftwareDatabase()
        {
            HardwareInformation_Service_Dal.CreateSystem_Database();
        }

        public static string GetFullPathofSystemDatabase()
        {
            return HardwareInformation_Service_Dal.GetFullPathofSystemDatabase();
        }


    }
}
