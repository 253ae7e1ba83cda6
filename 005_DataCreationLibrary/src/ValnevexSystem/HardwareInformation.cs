namespace DataCreation_Library.ValnevexSystem
{
    /// <summary>
    /// The class to store <strong>Hardware details of a user's device</strong>.<br/>
    /// This class contains basic information such as the device's model name, computer name,<br/>
    /// operating system information, and the MAC address of the network adapter.
    /// </summary>
    public class HardwareInformation : CommanFeilds
    {
        /// <summary>
        /// Device MACaddress_ID
        /// </summary>
        public string MACaddress_ID { get; set; } = string.Empty;
        /// <summary>
        /// Device ModelName
        /// </summary>
        public string Device_ModelName { get; set; } = string.Empty;
        /// <summary>
        /// Device ComputerName
        /// </summary>
        public string Device_ComputerName { get; set; } = string.Empty;
        /// <summary>
        /// Device Operating System info
        /// </summary>
        public string Device_OperatingSystem_info { get; set; } = string.Empty;
    }
}
