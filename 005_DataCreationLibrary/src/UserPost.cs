using SQLite;

namespace DataCreation_Library
{
    // Data class representing a User Post
    public class UserPost : CommanFeilds
    {
        public string UserPostName { get; set; } = string.Empty;
    }

    // Define the database model representing the SQLite table structure for storing User Post information
    internal class Tb6 : TBCommanFeilds
    {
        /// <summary>
        /// R5 holds the encrypted UserPostName. E2 to E10 are spare columns that Encrept fills with
        /// the encrypted default marker.
        /// </summary>
        public string R5 { get; set; } = string.Empty;
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
    }
}
