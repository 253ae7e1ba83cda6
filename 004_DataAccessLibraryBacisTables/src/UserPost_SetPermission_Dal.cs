/*
 * Holds one post's view, save, update, delete and print permissions for one voucher form, all
 * false by default, together with the form's ID and name.
 */
namespace DataAccess_Library.BacisTables
{
    public class UserPost_SetPermission_Dal : CommanFeilds_Dal
    {
        public int UserPostID { get; set; } = 0;
        public int VoucherForm_ID { get; set; } = 0;
        public bool ViewPermit { get; set; } = false;
        public bool SavePermit { get; set; } = false;
        public bool UpdatePermit { get; set; } = false;
        public bool DeletePermit { get; set; } = false;
        public bool PrintPermit { get; set; } = false;

        public string VoucherForm_Name { get; set; } = string.Empty;
    }
}
