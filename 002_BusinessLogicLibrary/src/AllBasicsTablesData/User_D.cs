/*
 * Holds one user account: login and print names, a password string, a post ID with its resolved
 * post name, an active flag, four question-and-answer pairs and a picture. The two sortable
 * interfaces let it sort by user name, with null treated as an empty string, or by ID.
 */
using BusinessLogic_Library.Utility;
using System;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class User_D: CommanFeilds_BAL,  ISortable_String, ISortable_Integer
    {
        public string UserName { get; set; } = string.Empty;
        public string UserPrintName { get; set; } = string.Empty;

        public string UserPassword { get; set; } = string.Empty;

        public int UserPostID { get; set; } = 0;

        /// <summary>
        /// Defaults to false, so a newly constructed user is inactive until this flag is set.
        /// </summary>
        public bool IsActive { get; set; } = false;
        public string Narration { get; set; } = string.Empty;
        public string Question1 { get; set; } = string.Empty;
        public string Answer1 { get; set; } = string.Empty;

        public string Question2 { get; set; } = string.Empty;
        public string Answer2 { get; set; } = string.Empty;

        public string Question3 { get; set; } = string.Empty;
        public string Answer3 { get; set; } = string.Empty;

        public string Question4 { get; set; } = string.Empty;
        public string Answer4 { get; set; } = string.Empty;

        /// <summary>
        /// Defaults to an empty array rather than null, so code that reads its length needs no null
        /// check on a new instance.
        /// </summary>
        public byte[] Picture { get; set; } = Array.Empty<byte>();
        public string UserPostName { get; set; } = string.Empty;

        public string Sortby_String()
        {
            if (UserName == null)
            {
                return "";
            }
            else
            {
                return UserName;
            }
        }

        public int Sortby_Integer()
        {
            return ID;
        }

       
    }
}
