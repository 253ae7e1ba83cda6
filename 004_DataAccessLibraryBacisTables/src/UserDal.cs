/*
 * Holds one user account: login and print names, password, post ID, an active flag defaulting to
 * false, narration, four recovery question and answer pairs and a picture, over the common fields
 * of CommanFeilds_Dal. Strings start empty and Picture as an empty array. A fresh object therefore
 * fails UserService_Dal validation until the names, password, post and every question and answer
 * are set.
 */
namespace DataAccess_Library.BacisTables
{
    public class UserDal : CommanFeilds_Dal
    {
        #region Main

        public string UserName { get; set; } = string.Empty;
        public string UserPrintName { get; set; } = string.Empty;
        public string UserPassword { get; set; } = string.Empty;
        public int UserPostID { get; set; } = 0;

        #endregion

        #region Other

        public bool IsActive { get; set; } = false;
        public string Narration { get; set; } = string.Empty;

        #endregion

        #region Password Recovery Question and Answer

        public string Question1 { get; set; } = string.Empty;
        public string Answer1 { get; set; } = string.Empty;
        public string Question2 { get; set; } = string.Empty;
        public string Answer2 { get; set; } = string.Empty;
        public string Question3 { get; set; } = string.Empty;
        public string Answer3 { get; set; } = string.Empty;
        public string Question4 { get; set; } = string.Empty;
        public string Answer4 { get; set; } = string.Empty;

        #endregion

        #region Pictures And Logos

        public byte[] Picture { get; set; } = [];

        #endregion
    }
}
