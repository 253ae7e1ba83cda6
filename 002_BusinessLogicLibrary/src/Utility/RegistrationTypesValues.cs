/*
 * Lists registration kinds numbered from 1, so zero names no member.
 */
namespace BusinessLogic_Library.Utility
{
    public enum RegistrationTypesValues
    {
        Unknown = 1,
        Consumer = 2,
        Regular_Registered = 3,
        UnRegistered = 4,
        Composition = 5
    }
}
