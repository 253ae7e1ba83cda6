/*
 * Two abstract bases share record fields: IDs, creation date, creator user ID and creator name;
 * the log variant adds MainTableID and Insert, Update and Delete flags.
 */
using System;

namespace BusinessLogic_Library.Utility
{
    public abstract class CommanFeilds_BAL
    {
        public int ID { get; set; }

        public int TableID { get; set; }

        public DateTime CreatedDate { get; set; }

        public int CreatedByUserID { get; set; }

        /// <summary>
        /// Starts as an empty string, so it reads as non-null until assigned.
        /// </summary>
        public string CreatedBy { get; set; } = string.Empty;
    }


    public abstract class LogCommanFeilds_BAL
    {
        public int ID { get; set; }

        public int TableID { get; set; }

        public DateTime CreatedDate { get; set; }

        public int CreatedByUserID { get; set; }

        public int MainTableID { get; set; }

        public bool Insert { get; set; }

        public bool Update { get; set; }

        public bool Delete { get; set; }

        public string CreatedBy { get; set; } = string.Empty;
    }
}
