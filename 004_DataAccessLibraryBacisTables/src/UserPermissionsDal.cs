/*
 * Plain data holder for one user's permission row on one voucher form, with flags for view, save,
 * update, delete and print. VoucherForm_Name starts empty.
 */
namespace DataAccess_Library.BacisTables
{
    public class UserPermissionsDal : CommanFeilds_Dal
    {
        public string VoucherForm_Name { get; set; } = string.Empty;

        public int UserID { get; set; }

        public int VoucherForm_ID { get; set; }

        public bool ViewPermit { get; set; }

        public bool SavePermit { get; set; }

        public bool UpdatePermit { get; set; }

        public bool DeletePermit { get; set; }

        public bool PrintPermit { get; set; }
    }
}
