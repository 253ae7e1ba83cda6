/*
 * One post's permissions for one voucher form: view, save, update, delete and print flags,
 * together with the form's ID and name.
 */
namespace DataCreation_Library
{
    public class UserPost_SetPermission : CommanFeilds
    {
        public int UserPostID { get; set; }
        public int VoucherForm_ID { get; set; }
        public string VoucherForm_Name { get; set; } = string.Empty;
        public bool ViewPermit { get; set; }
        public bool SavePermit { get; set; }
        public bool UpdatePermit { get; set; }
        public bool DeletePermit { get; set; }
        public bool PrintPermit { get; set; }
    }
}
