/*
 * Plain records for a three-level chart of accounts: an AcGroup points to an AcGroupHead by
 * AcGroupHeadID, which points to an AcNature by AcNatureID.
 */
namespace DataCreation_Library
{
    public class AcNature
    {
        public int ID { get; set; }

        public string AcNatureName { get; set; } = string.Empty;
    }

    public class AcGroupHead
    {
        public int ID { get; set; }


        public int AcNatureID { get; set; }

        public string AcGroupHead_Name { get; set; } = string.Empty;
    }

    public class AcGroup
    {
        public int ID { get; set; }
        public int AcGroupHeadID { get; set; }
        public string AcGroupName { get; set; } = string.Empty;
    }
}
