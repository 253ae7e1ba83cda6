/*
 * Abstract base that gives derived records an ID, a table ID, the creator's name and user ID, and
 * a creation date. Only subclasses can construct it.
 */
using System;

namespace DataCreation_Library
{
    public abstract class CommanFeilds
    {
        public int ID { get; set; }
        public int TableID { get; set; }
        public string CreatedBy { get; set; } = string.Empty;
        public DateTime CreatedDate { get; set; }
        public int CreatedByUserID { get; set; }

        // For derived class constructors
        protected CommanFeilds()
        {
        }
    }
}
