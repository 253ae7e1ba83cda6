/*
 * Plain record of one user's access to one voucher form: which form, and whether viewing, saving,
 * updating, deleting and printing are allowed.
 */
using SQLite;

namespace DataCreation_Library
{
    public class UserPermissions : CommanFeilds
    {
        public int UserID { get; set; }
        public string VoucherForm_Name { get; set; } = string.Empty;
        public int VoucherForm_ID { get; set; }
        public bool ViewPermit { get; set; }
        public bool SavePermit { get; set; }
        public bool UpdatePermit { get; set; }
        public bool DeletePermit { get; set; }
        public bool PrintPermit { get; set; }
    }
}
