/*
 * Model for a district: its name and its state's ID.
 */
namespace DataAccess_Library.BacisTables
{
    public class DistrictDal : CommanFeilds_Dal
    {
        public int StateID { get; set; }
        public string DistrictName { get; set; } = string.Empty;        
    }
}
