/*
 * Reads identifying details of the local Windows machine through WMI (System.Management) and, for
 * one method, through System.Net.NetworkInformation. Every method queries a WMI class by name and
 * looks only at the first instance returned. It either returns one property of that instance or
 * joins several of them into a labelled, comma-separated string. No state is shared between calls,
 * and each call runs a fresh WMI query. The class is internal, and HardwareInformation_Service_Dal
 * exposes four of its methods to other assemblies.
 */
using System;
using System.Management;

namespace DataAccess_Library.ValneVex
{
    internal static class SOLDAVIK_GetAllHardwareInfo
    {
        #region Processor ID
        /// <summary>
        /// Only the first Win32_Processor instance is examined, so on a machine with several
        /// processors only one ID is returned. If that instance's ProcessorId is empty, the loop
        /// stops and the method returns an empty string.
        /// </summary>
        public static string GetProcessorID()
        {
            var processorID = string.Empty;
            try
            {
                var mbs = new ManagementClass("Win32_Processor");
                foreach (var mo in mbs.GetInstances())
                {
                    var value = mo.Properties["ProcessorId"].Value.ToString();
                    if (string.IsNullOrEmpty(value))
                    {
                        break;
                    }
                    processorID = value;
                    break;
                }
            }
            catch (Exception)
            {
                // The catch only rethrows, so WMI failures reach the caller with their original
                // stack trace. The same pattern appears in every WMI method below.
                throw;
            }
            return processorID;
        }
        /// <summary>
        /// Builds one line from the first processor instance: a cleaned-up Name followed by
        /// Manufacturer, Caption, SocketDesignation and the clock speed, separated by ", ". Empty
        /// properties are left out.
        /// </summary>
        public static string GetProcessorInformation()
        {
            var result = string.Empty;
            try
            {
                var mbs = new ManagementClass("Win32_Processor");
                foreach (var mo in mbs.GetInstances())
                {
                    var Name = mo.Properties["Name"].Value.ToString();
                    var Manufacturer = mo.Properties["Manufacturer"].Value.ToString();
                    var Caption = mo.Properties["Caption"].Value.ToString();
                    var SocketDesignation = mo.Properties["SocketDesignation"].Value.ToString();
                    var CurrentClockSpeed = mo.Properties["CurrentClockSpeed"].Value.ToString();
                    if (!string.IsNullOrEmpty(Name))
                    {
                        // Text marks are replaced by symbols, for example "X(R) Y(TM)" becomes "X®
                        // Y™". Each run of four spaces becomes one space, and then each pair of
                        // spaces becomes one. Because the passes do not overlap, a run of three
                        // spaces ends as two.
                        result = Name
                            .Replace("(TM)", "™")
                            .Replace("(tm)", "™")
                            .Replace("(R)", "®")
                            .Replace("(r)", "®")
                            .Replace("(C)", "©")
                            .Replace("(c)", "©")
                            .Replace("    ", " ")
                            .Replace("  ", " ");
                    }
                    if (!string.IsNullOrEmpty(Manufacturer))
                    {
                        // If Name was empty, result is still empty at this point, so the string
                        // then begins with ", ".
                        result += ", " + Manufacturer;
                    }
                    if (!string.IsNullOrEmpty(Caption))
                    {
                        result += ", " + Caption;
                    }
                    if (!string.IsNullOrEmpty(SocketDesignation))
                    {
                        result += ", " + SocketDesignation;
                    }
                    if (!string.IsNullOrEmpty(CurrentClockSpeed))
                    {
                        // WMI reports CurrentClockSpeed in MHz, so multiplying by 0.001 gives GHz;
                        // for example, 3400 becomes 3.4. ToString uses the current culture, so
                        // some cultures print the value as "3,4".
                        var ClockSpeed = Convert.ToDouble(CurrentClockSpeed) * 0.001;
                        result += ", " + ClockSpeed.ToString();
                    }

                    break;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
        #endregion
        #region Hard Disk SerialNo
        /// <summary>
        /// Returns the VolumeSerialNumber of the first Win32_LogicalDisk instance WMI lists. That
        /// is a volume serial, not a physical disk serial. The first instance is not always the
        /// system drive.
        /// </summary>
        public static string GetHardDiskSerialNo()
        {
            string volumeSerialNumber = string.Empty;
            try
            {
                var mos = new ManagementClass("Win32_LogicalDisk");
                foreach (var mo in mos.GetInstances())
                {
                    var value = mo.Properties["VolumeSerialNumber"].Value.ToString();
                    if (string.IsNullOrEmpty(value))
                    {
                        break;
                    }
                    volumeSerialNumber = value;
                    break;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return volumeSerialNumber;
        }
        #endregion
        #region MACAddress
        /// <summary>
        /// Scans Win32_NetworkAdapterConfiguration until it finds the first adapter whose IPEnabled
        /// is true. Adapters that are not IP-enabled are disposed and skipped.
        /// </summary>
        public static string GetMACAddress()
        {
            var mac = string.Empty;
            try
            {
                var mos = new ManagementClass("Win32_NetworkAdapterConfiguration");
                foreach (var mo in mos.GetInstances())
                {
                    var IPEnabled = mo.Properties["IPEnabled"].Value.ToString();
                    // IPEnabled is a WMI boolean, so its string form is "True" or "False", which
                    // Convert.ToBoolean parses back.
                    if (!string.IsNullOrEmpty(IPEnabled) && Convert.ToBoolean(IPEnabled))
                    {
                        var value = mo.Properties["MacAddress"].Value.ToString();
                        if (string.IsNullOrEmpty(value))
                        {
                            // If the first IP-enabled adapter has no MAC address, the search ends
                            // there with an empty result instead of moving on to the next adapter.
                            break;
                        }
                        // Colons are removed so the value matches the plain hex form; for example,
                        // "AA:BB:CC:DD:EE:FF" becomes "AABBCCDDEEFF".
                        value = value.Replace(":", "");
                        mac = value;
                        break;
                    }
                    mo.Dispose();
                }
            }
            catch (Exception)
            {
                throw;
            }
            return mac;
        }
        /// <summary>
        /// Reads the MAC address without WMI. It takes the first interface that is of Ethernet type
        /// and operationally up, so wireless, loopback and disconnected adapters are passed over.
        /// It returns an empty string when no interface matches.
        /// </summary>
        public static string GetMACAddress2()
        {
            String address = "";
            foreach (System.Net.NetworkInformation.NetworkInterface _NetworkInterface in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                if (_NetworkInterface.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Ethernet)
                {
                    if (_NetworkInterface.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up)
                    {
                        // PhysicalAddress.ToString returns hex digits with no separators, so the
                        // result has the same shape as GetMACAddress's output. The two may still
                        // name different adapters.
                        address += _NetworkInterface.GetPhysicalAddress().ToString();
                        break;
                    }
                }
            }

            return address;
        }
        #endregion
        #region MotherBoard 
        /// <summary>
        /// Joins the first Win32_BaseBoard instance's Manufacturer, Product, SerialNumber and
        /// Version as "Label:  value" pairs separated by ", ". Any pair whose value is empty is
        /// left out.
        /// </summary>
        public static string GetMotherBoard_Information()
        {
            var result = string.Empty;
            try
            {
                var mbs = new ManagementClass("Win32_BaseBoard");
                foreach (var mo in mbs.GetInstances())
                {
                    var Manufacturer = mo.Properties["Manufacturer"].Value.ToString();
                    var Product = mo.Properties["Product"].Value.ToString();
                    var SerialNumber = mo.Properties["SerialNumber"].Value.ToString();
                    var Version = mo.Properties["Version"].Value.ToString();
                    if (!string.IsNullOrEmpty(Manufacturer))
                    {
                        // The first pair has no leading separator. If Manufacturer is empty, the
                        // result begins with ", Product:".
                        result += "Manufaturer:  " + Manufacturer;
                    }
                    if (!string.IsNullOrEmpty(Product))
                    {
                        result += ", Product:  " + Product;
                    }
                    if (!string.IsNullOrEmpty(SerialNumber))
                    {
                        result += ", SerialNumber:  " + SerialNumber;
                    }
                    if (!string.IsNullOrEmpty(Version))
                    {
                        result += ", Version:  " + Version;
                    }
                    break;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
        #endregion
        #region BIOS
        /// <summary>
        /// Same labelled format as the motherboard method, built from the first Win32_BIOS
        /// instance. CurrentLanguage is appended last under the label "Language".
        /// </summary>
        public static string GetBIOSInformation()
        {
            var result = string.Empty;
            try
            {
                var mbs = new ManagementClass("Win32_BIOS");
                foreach (var mo in mbs.GetInstances())
                {
                    var Manufacturer = mo.Properties["Manufacturer"].Value.ToString();
                    var Caption = mo.Properties["Caption"].Value.ToString();
                    var SerialNumber = mo.Properties["SerialNumber"].Value.ToString();
                    var Version = mo.Properties["Version"].Value.ToString();
                    var Language = mo.Properties["CurrentLanguage"].Value.ToString();
                    if (!string.IsNullOrEmpty(Manufacturer))
                    {
                        result += "Manufaturer:  " + Manufacturer;
                    }
                    if (!string.IsNullOrEmpty(Caption))
                    {
                        result += ", Caption:  " + Caption;
                    }
                    if (!string.IsNullOrEmpty(SerialNumber))
                    {
                        result += ", SerialNumber:  " + SerialNumber;
                    }
                    if (!string.IsNullOrEmpty(Version))
                    {
                        result += ", Version:  " + Version;
                    }
                    if (!string.IsNullOrEmpty(Language))
                    {
                        result += ", Language:  " + Language;
                    }
                    break;
                }

            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
        #endregion
        #region Operating System
        // Win32_OperatingSystem
        public static string GetOperatingSystem_ProductID()
        {
            // Returns the Win32_OperatingSystem SerialNumber of the first instance, or an empty
            // string when that value is empty. Despite the method name, the value comes from the
            // SerialNumber property.
            string result = string.Empty;
            try
            {
                var mos = new ManagementClass("Win32_OperatingSystem");
                foreach (var mo in mos.GetInstances())
                {
                     var value = mo.Properties["SerialNumber"].Value.ToString();
                    if (string.IsNullOrEmpty(value))
                    {
                        break;
                    }
                    result = value;
                    break;
                }

            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }

        /// <summary>
        /// Single-value read of the first Win32_OperatingSystem instance's Manufacturer. It follows
        /// the same first-instance, empty-means-empty pattern as the methods around it.
        /// </summary>
        public static string GetOperatingSystem_Manufacturer()
        {
            string result = string.Empty;
            try
            {
                var mos = new ManagementClass("Win32_OperatingSystem");
                foreach (var mo in mos.GetInstances())
                {
                    var value = mo.Properties["Manufacturer"].Value.ToString();
                    if (string.IsNullOrEmpty(value))
                    {
                        break;
                    }
                    result = value;
                    break;
                }

            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Returns the RegisteredUser recorded for the Windows installation, which is not
        /// necessarily the user running the program.
        /// </summary>
        public static string GetOperatingSystem_RegisteredUser()
        {
            string result = string.Empty;
            try
            {
                var mos = new ManagementClass("Win32_OperatingSystem");
                foreach (var mo in mos.GetInstances())
                {
                    var value = mo.Properties["RegisteredUser"].Value.ToString();
                    if (string.IsNullOrEmpty(value))
                    {
                        break;
                    }
                    result = value;
                    break;
                }

            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Uses the Caption property, which WMI fills with the edition's display name.
        /// </summary>
        public static string GetOperatingSystem_Name()
        {
            string result = string.Empty;
            try
            {
                var mos = new ManagementClass("Win32_OperatingSystem");
                foreach (var mo in mos.GetInstances())
                {
                    var value = mo.Properties["Caption"].Value.ToString();
                    if (string.IsNullOrEmpty(value))
                    {
                        break;
                    }
                    result = value;
                    break;
                }

            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Used by HardwareInformation_Service_Dal for the stored operating system field. It joins
        /// Manufacturer, Caption, SerialNumber, Version, OSArchitecture and RegisteredUser as
        /// labelled pairs in that order. Empty values are left out, and an empty Manufacturer makes
        /// the result begin with ", ".
        /// </summary>
        public static string GetOperatingSystem_Fullinformation()
        {
            var result = string.Empty;
            try
            {
                var mbs = new ManagementClass("Win32_OperatingSystem");
                foreach (var mo in mbs.GetInstances())
                {
                    var Manufacturer = mo.Properties["Manufacturer"].Value.ToString();
                    var Caption = mo.Properties["Caption"].Value.ToString();
                    var SerialNumber = mo.Properties["SerialNumber"].Value.ToString();
                    var Version = mo.Properties["Version"].Value.ToString();
                    var OSArchitecture = mo.Properties["OSArchitecture"].Value.ToString();
                    var RegisteredUser = mo.Properties["RegisteredUser"].Value.ToString();

                    if (!string.IsNullOrEmpty(Manufacturer))
                    {
                        result += "Manufaturer:  " + Manufacturer;
                    }
                    if (!string.IsNullOrEmpty(Caption))
                    {
                        result += ", Caption:  " + Caption;
                    }
                    if (!string.IsNullOrEmpty(SerialNumber))
                    {
                        result += ", SerialNumber:  " + SerialNumber;
                    }
                    if (!string.IsNullOrEmpty(Version))
                    {
                        result += ", Version:  " + Version;
                    }
                    if (!string.IsNullOrEmpty(OSArchitecture))
                    {
                        result += ", OSArchitecture:  " + OSArchitecture;
                    }
                    if (!string.IsNullOrEmpty(RegisteredUser))
                    {
                        result += ", Registered User:  " + RegisteredUser;
                    }
                    break;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
        #endregion
        #region ComputerSystemProduct
        /// <summary>
        /// Returns IdentifyingNumber from Win32_ComputerSystemProduct, the machine serial that
        /// GetDevice_SrNo exposes. On some machines firmware leaves this value blank or as a
        /// placeholder, so it can be the same across devices.
        /// </summary>
        public static string GetComputerSystemProduct_SerialNo()
        {
            string result = string.Empty;
            try
            {
                var mos = new ManagementClass("Win32_ComputerSystemProduct");
                foreach (var mo in mos.GetInstances())
                {
                    var value = mo.Properties["IdentifyingNumber"].Value.ToString();
                    if (string.IsNullOrEmpty(value))
                    {
                        break;
                    }
                    result = value;
                    break;
                }

            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Reads the Vendor property of Win32_ComputerSystemProduct, which is that class's
        /// manufacturer field.
        /// </summary>
        public static string GetComputerProduct_Manufacturer()
        {
            string result = string.Empty;
            try
            {
                var mos = new ManagementClass("Win32_ComputerSystemProduct");
                foreach (var mo in mos.GetInstances())
                {
                    var value = mo.Properties["Vendor"].Value.ToString();
                    if (string.IsNullOrEmpty(value))
                    {
                        break;
                    }
                    result = value;
                    break;
                }

            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Returns the SMBIOS UUID string as WMI formats it, or an empty string if the first
        /// instance has none.
        /// </summary>
        public static string GetComputerProduct_UUID()
        {
            String result = string.Empty;
            try
            {
                var mos = new ManagementClass("Win32_ComputerSystemProduct");
                foreach (var mo in mos.GetInstances())
                {
                    var value = mo.Properties["UUID"].Value.ToString();
                    if (string.IsNullOrEmpty(value))
                    {
                        break;
                    }
                    result = value;
                    break;
                }

            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Uses the Name property of Win32_ComputerSystemProduct. GetComputerSystem_ModelName reads
        /// Model from a different WMI class, and the two values can differ.
        /// </summary>
        public static string GetComputerProduct_ModelName()
        {
            string result = string.Empty;
            try
            {
                var mos = new ManagementClass("Win32_ComputerSystemProduct");
                foreach (var mo in mos.GetInstances())
                {
                    var value = mo.Properties["Name"].Value.ToString();
                    if (string.IsNullOrEmpty(value))
                    {
                        break;
                    }
                    result = value;
                    break;
                }

            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
        #endregion    
        #region Computer System
        /// <summary>
        /// The remaining methods read single properties of the first Win32_ComputerSystem instance,
        /// with the same empty-string result when the value is empty.
        /// </summary>
        public static string GetComputerSystem_SystemFamily()
        {
            string result = string.Empty;
            try
            {
                var mos = new ManagementClass("Win32_ComputerSystem");
                foreach (var mo in mos.GetInstances())
                {
                    var value = mo.Properties["SystemFamily"].Value.ToString();
                    if (string.IsNullOrEmpty(value))
                    {
                        break;
                    }
                    result = value;
                    break;
                }

            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Returns SystemSKUNumber, not an operating system product key.
        /// </summary>
        public static string GetComputerSystem_ProductID()
        {
            string result = string.Empty;
            try
            {
                var mos = new ManagementClass("Win32_ComputerSystem");
                foreach (var mo in mos.GetInstances())
                {
                     var value = mo.Properties["SystemSKUNumber"].Value.ToString();
                    if (string.IsNullOrEmpty(value))
                    {
                        break;
                    }
                    result = value;
                    break;
                }

            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Returns the PrimaryOwnerName recorded for the machine.
        /// </summary>
        public static string GetComputerSystem_PrimaryOwnerName()
        {
            string result = string.Empty;
            try
            {
                var mos = new ManagementClass("Win32_ComputerSystem");
                foreach (var mo in mos.GetInstances())
                {
                    var value = mo.Properties["PrimaryOwnerName"].Value.ToString();
                    if (string.IsNullOrEmpty(value))
                    {
                        break;
                    }
                    result = value;
                    break;
                }

            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
        public static string GetComputerSystem_Manufacturer()
        {
            string result = string.Empty;
            try
            {
                var mos = new ManagementClass("Win32_ComputerSystem");
                foreach (var mo in mos.GetInstances())
                {
                    var value = mo.Properties["Manufacturer"].Value.ToString();
                    if (string.IsNullOrEmpty(value))
                    {
                        break;
                    }
                    result = value;
                    break;
                }

            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// The Name property of Win32_ComputerSystem holds the machine's NetBIOS computer name.
        /// GetDevice_ComputerName stores it through the service class.
        /// </summary>
        public static string GetComputerSystem_ComputerName()
        {
            string result = string.Empty;
            try
            {
                var mos = new ManagementClass("Win32_ComputerSystem");
                foreach (var mo in mos.GetInstances())
                {
                    var value = mo.Properties["Name"].Value.ToString();
                    if (string.IsNullOrEmpty(value))
                    {
                        break;
                    }
                    result = value;
                    break;
                }

            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Returns Model from Win32_ComputerSystem, used by GetDevice_ModelName as the stored model
        /// name.
        /// </summary>
        public static string GetComputerSystem_ModelName()
        {
            string result = string.Empty;
            try
            {
                var mos = new ManagementClass("Win32_ComputerSystem");
                foreach (var mo in mos.GetInstances())
                {
                    var value = mo.Properties["Model"].Value.ToString();
                    if (string.IsNullOrEmpty(value))
                    {
                        break;
                    }
                    result = value;
                    break;
                }

            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }

        #endregion

    }
}
