using System.Collections.Generic;

namespace DataCreation_Library.BasicValuesData
{
    /// <summary>
    /// Static source of the state and territory names used to seed the local database. The rows
    /// receive their keys in list order, so the position of each name (from 1) is the StateID
    /// that DistrictData_Basic and StateEnum_DefaultValues use for it.
    /// </summary>
    class StateData_Basic
    {
        /// <summary>
        /// Builds a new list on every call, in alphabetical order, 36 names. Adding or removing a
        /// name renumbers every state after it.
        /// </summary>
        public static List<string> BasicData()
        {
            var stateList = new List<string>();
            stateList.Add("Andaman And Nicobar");
            stateList.Add("Andhra Pradesh");
            stateList.Add("Arunachal Pradesh");
            stateList.Add("Assam");
            stateList.Add("Bihar");
            stateList.Add("Chandigarh");
            stateList.Add("Chhattisgarh");
            stateList.Add("Dadra And Nagar Haveli");
            stateList.Add("Daman And Diu");
            stateList.Add("Delhi");
            stateList.Add("Goa");
            stateList.Add("Gujarat");
            stateList.Add("Haryana");
            stateList.Add("Himachal Pradesh");
            stateList.Add("Jammu And Kashmir");
            stateList.Add("Jharkhand");
            stateList.Add("Karnataka");
            stateList.Add("Kerala");
            stateList.Add("Lakshadweep");
            stateList.Add("Madhya Pradesh");
            stateList.Add("Maharashtra");
            stateList.Add("Manipur");
            stateList.Add("Meghalaya");
            stateList.Add("Mizoram");
            stateList.Add("Nagaland");
            stateList.Add("Odisha");
            stateList.Add("Pondicherry");
            stateList.Add("Punjab");
            stateList.Add("Rajasthan");
            stateList.Add("Sikkim");
            stateList.Add("Tamil Nadu");
            stateList.Add("Telangana");
            stateList.Add("Tripura");
            stateList.Add("Uttarakhand");
            stateList.Add("Uttar Pradesh");
            stateList.Add("West Bengal");
            return stateList;
        }
    }
}
