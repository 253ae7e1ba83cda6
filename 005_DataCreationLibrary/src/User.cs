using System;

namespace DataCreation_Library
{
    /// <summary>
    /// Represents an application user,
    /// Using Inheritance <see cref="CommanFeilds"/>
    /// </summary>
    public class User : CommanFeilds
    {
        /// <summary>
        /// Gets or sets the User Name.
        /// <br/><see cref="AllTablesNameEnum"/>.<see cref="User"/>
        /// </summary>
        public string UserName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the UserPostID .
        /// <br/><see cref="AllTablesNameEnum"/>.<see cref="UserPost"/>
        /// </summary>
        public int UserPostID { get; set; } = default;

        /// <summary>
        /// Gets or sets the User Password.
        /// <br/><see cref="AllTablesNameEnum"/>.<see cref="User"/>
        /// </summary>
        public string UserPassword { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Narration.
        /// <br/><see cref="AllTablesNameEnum"/>.<see cref="User"/>
        /// </summary>
        public string Narration { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Question1.
        /// <br/><see cref="AllTablesNameEnum"/>.<see cref="User"/>
        /// </summary>
        public string Question1 { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Answer1.
        /// <br/><see cref="AllTablesNameEnum"/>.<see cref="User"/>
        /// </summary>
        public string Answer1 { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Question2.
        /// <br/><see cref="AllTablesNameEnum"/>.<see cref="User"/>
        /// </summary>
        public string Question2 { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Answer2.
        /// <br/><see cref="AllTablesNameEnum"/>.<see cref="User"/>
        /// </summary>
        public string Answer2 { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Question3.
        /// <br/><see cref="AllTablesNameEnum"/>.<see cref="User"/>
        /// </summary>
        public string Question3 { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Answer3.
        /// <br/><see cref="AllTablesNameEnum"/>.<see cref="User"/>
        /// </summary>
        public string Answer3 { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Question4.
        /// <br/><see cref="AllTablesNameEnum"/>.<see cref="User"/>
        /// </summary>
        public string Question4 { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Answer4.
        /// <br/><see cref="AllTablesNameEnum"/>.<see cref="User"/>
        /// </summary>
        public string Answer4 { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the User Print Name.
        /// <br/><see cref="AllTablesNameEnum"/>.<see cref="User"/>
        /// </summary>
        public string UserPrintName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Picture.<br />
        /// <br/><see cref="AllTablesNameEnum"/>.<see cref="User"/>
        /// </summary>
        public byte[] Picture { get; set; } = Array.Empty<byte>();

        /// <summary>
        /// Gets or sets the IsActive.
        /// <br/><see cref="AllTablesNameEnum"/>.<see cref="User"/>
        /// </summary>
        public bool IsActive { get; set; } = default;

    }

}
