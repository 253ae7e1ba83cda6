/*
 * Extends the generic accessor with an insert overload that takes a list of settings together with
 * an int form id.
 */
using System.Collections.Generic;

namespace DataCreation_Library
{
    public interface IConfigurationSettings : IDataAccessor<ConfigrationSetting>
    {
        void InsertOnSubmit(string DatabaseName_AndPath, int FormID, List<ConfigrationSetting> data);
    }
}
