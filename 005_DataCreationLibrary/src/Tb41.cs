/*
 * Row type adding string columns R5 and R6, both defaulting to empty, to TBCommanFeilds.
 */
namespace DataCreation_Library
{
    internal class Tb41 : TBCommanFeilds
    {
        #region AreasPropertyForApps


        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        #endregion
    }
}
