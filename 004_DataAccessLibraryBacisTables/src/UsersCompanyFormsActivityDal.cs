/*
 * Records one user's use of a form: open and close markers, and for voucher forms the table ID
 * with save, update and delete flags, all zero or false by default.
 */
namespace DataAccess_Library.BacisTables
{
    public class UsersCompanyFormsActivityDal : CommanFeilds_Dal
    {
        public int UserID { get; set; }
        public string FormName { get; set; } = string.Empty;
        public bool ISOpenTime { get; set; } = false;
        public bool ISCloseTime { get; set; } = false;

        public int VoucherTableID { get; set; } = 0;
        public bool VoucherSave { get; set; } = false;
        public bool VoucherUpdate { get; set; } = false;
        public bool VoucherDelete { get; set; } = false;
    }
}
