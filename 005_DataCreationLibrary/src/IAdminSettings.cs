/*
 * Declares the admin-settings accessor: the generic read, create, insert, update and delete
 * members inherited from IDataAccessor<AdminSettings>, plus a bool getter and a void setter for
 * each of five named switches and a bool-returning reset. Every member is addressed by the same
 * database name-and-path string.
 */
namespace DataCreation_Library
{
    public interface IAdminSettings : IDataAccessor<AdminSettings>
    {
        bool Get_LoginSequrity(string DatabaseName_AndPath);
        bool Get_UpdateSequrity(string DatabaseName_AndPath);
        bool Get_DeleteSequrity(string DatabaseName_AndPath);
        bool Get_UserCanSaveConfiurationSettings(string DatabaseName_AndPath);
        bool Get_SaveConfiurationSettingsEverytime(string DatabaseName_AndPath);
        bool ResetAllTheSequrityValues(string DatabaseName_AndPath);
        void Update_LoginSequrity(string DatabaseName_AndPath, bool Value);
        void Update_UpdateSequrity(string DatabaseName_AndPath, bool Value);
        void Update_DeleteSequrity(string DatabaseName_AndPath, bool Value);
        void Update_UserCanSaveConfiurationSettings(string DatabaseName_AndPath, bool Value);
        void Update_SaveConfiurationSettingsEverytime(string DatabaseName_AndPath, bool Value);
    }
}
