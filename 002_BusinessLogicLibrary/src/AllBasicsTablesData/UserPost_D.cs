/*
 * Holds a user post's name on top of the inherited common record fields.
 */
using BusinessLogic_Library.Utility;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class UserPost_D : CommanFeilds_BAL
    {
        public string UserPostName { get; set; } = string.Empty;
      
    }
}
