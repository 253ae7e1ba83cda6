/*
 * Plain data row for an account group head and its nature ID.
 */
namespace BusinessLogic_Library.AllBasicsTablesData
{
    public class AcGroupHead_D
    {
        public int ID { get; set; }
        public string AcGroupHeadName { get; set; } = string.Empty;
        public int AcNatureID { get; set; }
    }
}
