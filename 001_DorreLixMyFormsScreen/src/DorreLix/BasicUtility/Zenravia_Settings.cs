/*
 * Declares three enums with fixed numeric values: a notification kind, the form that opened a
 * settings form, and the starting condition that form reports.
 */
namespace DorreLix.BasicUtility
{
    public enum NotifiValueEnum
    {
        Save = 1,
        Update = 2,
        Delete = 3,
    }

    public enum Zenravia_Settingform_CallingForm_Enum
    {
        /// <summary>
        /// Zero makes None the value an unassigned field of this enum holds.
        /// </summary>
        None = 0,
        StartingCheckConnectionForm = 1,
        LoginSequrityForm = 2,
        SoftwareExpireform = 3,
        GetSystemInformationform = 4,
        DataBaseConvertNewVersion = 5,
        CloudInformation = 6,
    }

    public enum Zenravia_Settingform_StartingWork_Enum
    {
        None = 0,
        SystemFilesNotFound = 1,
        RegiserThisDeviceFirst = 2,
        DeviceInformationMissing = 3,
        NewDeviceFound = 4,
        ExceptionError = 5,
    }

}
