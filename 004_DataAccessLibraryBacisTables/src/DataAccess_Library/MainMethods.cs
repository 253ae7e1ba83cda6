/*
 * Exposes the firm name and registration key as constants. It forwards database operations
 * (create, current name, full name with path, list of all databases, duplicate flag) to the static
 * GetSet_DataBaseValues in DataCreation_Library without adding logic of its own.
 */
using System;
using System.Collections.Generic;
using DataCreation_Library;

namespace DataAccess_Library
{
    public class MainMethods
    {
        #region FirmInformation
        public const string GetCompanayName_Valnevex = "Example Business Systems";
        public const string GetCompanayRegistrationKey_Valnevex = "<REGISTRATION_KEY>";
        #endregion
        #region DatabaseOperations
        public static void CreateDatabase()
        {
            DataCreation_Library.GetSet_DataBaseValues.CreateDatabase();
        }
        public static string GetDatabaseFullName()
        {
            return DataCreation_Library.GetSet_DataBaseValues.GetDatabaseName(); ;
        }
        public static string GetDatabaseFullNameAndPath()
        {
            return DataCreation_Library.GetSet_DataBaseValues.GetFullDatabaseNameAndPath();
        }
        public static List<string> GetAllDataBases_List()
        {
            var db = DataCreation_Library.GetSet_DataBaseValues.GetAll_DataBases();
            return db;
        }

        public static bool GetDatabase_isDuplicate()
        {
            return DataCreation_Library.GetSet_DataBaseValues.GetDatabase_isDuplicate();
        }
        #endregion
        /// <summary>
        /// Read once from ApplicationConstants when MainMethods is first initialized. Unlike the
        /// const fields above, this value is not copied into callers at compile time.
        /// </summary>
        public static readonly DateTime SoftwareMinimumDate = DataCreation_Library.ApplicationConstants.SoftwareMinimumDate;
    }
}
