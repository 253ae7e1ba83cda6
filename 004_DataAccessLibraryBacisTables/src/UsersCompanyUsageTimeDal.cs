/*
 * Model linking a user ID to open-timing and close-timing flags.
 */
namespace DataAccess_Library.BacisTables
{
    public class UsersCompanyUsageTimeDal : CommanFeilds_Dal
    {
        public int UserID { get; set; }
        public bool ISOpenTiming { get; set; }
        public bool ISCloseTiming { get; set; }
    }
}
