/*
 * Carries a state's name, empty by default, with the common record fields.
 */
namespace DataAccess_Library.BacisTables
{
    public class StateDal : CommanFeilds_Dal
    {
        public string StateName { get; set; } = string.Empty;
    }
}
