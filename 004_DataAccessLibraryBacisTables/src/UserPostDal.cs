/*
 * Plain data holder for a user post name, which defaults to empty rather than null.
 */
namespace DataAccess_Library.BacisTables
{
    public class UserPostDal : CommanFeilds_Dal
    {
        public string UserPostName { get; set; } = string.Empty;
    }
}
