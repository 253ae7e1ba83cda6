/*
 * Holds fixed internal strings as get-only properties: the company name, the default texts "0" and
 * "1", and the database file name.
 */
namespace DataCreation_Library
{
    internal static class BasicsFixValuesInformation
    {
        internal static string Valnevex_CompanayName { get; } = "Northwind Ledger Works";
        internal static string DefaultValue { get; } = "0";
        internal static string DefaultValue1 { get; } = "1";
        internal static string Valnevex_Database_Systemfile { get; } = "Systemfile.db";
    }
}
