/*
 * Abstract base for log records. It repeats the creation fields of CommanFeilds instead of
 * inheriting them, and adds MainTableID and three bool flags named Insert, Update and Delete.
 */
using System;

namespace DataCreation_Library
{
    public abstract class LogCommanFeilds
    {
        public int ID { get; set; }
        public int TableID { get; set; }
        public string CreatedBy { get; set; } = string.Empty;
        public DateTime CreatedDate { get; set; }
        public int CreatedByUserID { get; set; }
        public int MainTableID { get; set; }
        public bool Insert { get; set; }
        public bool Update { get; set; }
        public bool Delete { get; set; }

        // For derived class constructors
        protected LogCommanFeilds()
        {
        }
    }
}
