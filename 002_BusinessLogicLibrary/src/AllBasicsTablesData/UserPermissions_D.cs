/*
 * Holds one user's permission flags for one voucher form; User_Service builds these by copying a
 * post's permission rows and stamping each with the user's ID.
 */
using BusinessLogic_Library.Utility;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public class UserPermissions_D : CommanFeilds_BAL
    {
        public int UserID { get; set; }
        public int VoucherForm_ID { get; set; }
        public string VoucherForm_Name { get; set; }=string.Empty;
        public bool ViewPermit { get; set; }
        public bool SavePermit { get; set; }
        public bool UpdatePermit { get; set; }
        public bool DeletePermit { get; set; }
        public bool PrintPermit { get; set; }
    }
}
