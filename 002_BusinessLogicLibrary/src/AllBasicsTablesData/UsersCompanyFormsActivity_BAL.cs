/*
 * Records and reads a log of what the logged-in user does on voucher forms. ReadData maps every
 * row from UsersCompanyFormsActivityService_Dal into UsersCompanyFormsActivity_D without caching,
 * so each call goes to the database. Insert builds one row stamped with the logged-in user and the
 * current time, and sets one of five flags to match the activity value, with a form opening as the
 * default.
 */
using System;
using System.Collections.Generic;
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    /// <summary>
    /// One logged activity: the acting user, the form name, the voucher table, and five flags, of
    /// which Insert sets one per row.
    /// </summary>
    public class UsersCompanyFormsActivity_D : CommanFeilds_BAL
    {
        public int UserID { get; set; }
        public string FormName { get; set; } = string.Empty;
        public int VoucherTableID { get; set; }
        public bool ISOpenTime { get; set; }
        public bool ISCloseTime { get; set; }
        public bool VoucherSave { get; set; }
        public bool VoucherUpdate { get; set; }
        public bool VoucherDelete { get; set; }
    }
    public class UsersCompanyFormsActivity_Service
    {
        /// <summary>
        /// Builds a new list on every call; nothing is kept between calls.
        /// </summary>
        public static List<UsersCompanyFormsActivity_D> ReadData()
        {
            List<UsersCompanyFormsActivity_D> returnDataList = new List<UsersCompanyFormsActivity_D>();
            List<UsersCompanyFormsActivityDal> rDataList = UsersCompanyFormsActivityService_Dal.ReadData();
            foreach (var rItem in rDataList)
            {
                UsersCompanyFormsActivity_D sData = new UsersCompanyFormsActivity_D
                {
                    ID = rItem.ID,
                    TableID = rItem.TableID,
                    CreatedBy = rItem.CreatedBy,
                    CreatedDate = rItem.CreatedDate,
                    CreatedByUserID = rItem.CreatedByUserID,
                    UserID = rItem.UserID,
                    FormName = rItem.FormName,
                    ISOpenTime = rItem.ISOpenTime,
                    ISCloseTime = rItem.ISCloseTime,
                    VoucherTableID = rItem.VoucherTableID,
                    VoucherSave = rItem.VoucherSave,
                    VoucherUpdate = rItem.VoucherUpdate,
                    VoucherDelete = rItem.VoucherDelete,
                };
                returnDataList.Add(sData);
            }
            return returnDataList;
        }
        /// <summary>
        /// Each call writes one row. ID and TableID are not set here, and UserID and
        /// CreatedByUserID both come from LogginInformation.UserID, so each row names the current
        /// login.
        /// </summary>
        public static void Insert(string formName, int VoucherTableID, UsersCompanyFormsActivity_EnumValues Value = UsersCompanyFormsActivity_EnumValues.FormOpen)
        {
            try
            {
                string userName = LogginInformation.Default_UserName();
                DateTime systemDateTime = DateTime.Now;
                int userID = LogginInformation.UserID;
                UsersCompanyFormsActivityDal vmItem = new UsersCompanyFormsActivityDal
                {
                    CreatedBy = userName,
                    CreatedDate = systemDateTime,
                    CreatedByUserID = userID,
                    UserID = userID,
                    VoucherTableID = VoucherTableID,
                    FormName = formName,
                };
                // Each case assigns all five flags so that only the chosen one is true; a value
                // outside these cases leaves the flags as the new object has them, and the row is
                // still written.
                switch (Value)
                {
                    case UsersCompanyFormsActivity_EnumValues.FormOpen:
                        vmItem.ISOpenTime = true;
                        vmItem.ISCloseTime = false;
                        vmItem.VoucherSave = false;
                        vmItem.VoucherUpdate = false;
                        vmItem.VoucherDelete = false;
                        break;
                    case UsersCompanyFormsActivity_EnumValues.FormClose:
                        vmItem.ISOpenTime = false;
                        vmItem.ISCloseTime = true;
                        vmItem.VoucherSave = false;
                        vmItem.VoucherUpdate = false;
                        vmItem.VoucherDelete = false;
                        break;
                    case UsersCompanyFormsActivity_EnumValues.VoucherInsert:
                        vmItem.ISOpenTime = false;
                        vmItem.ISCloseTime = false;
                        vmItem.VoucherSave = true;
                        vmItem.VoucherUpdate = false;
                        vmItem.VoucherDelete = false;
                        break;
                    case UsersCompanyFormsActivity_EnumValues.VoucherUpdate:
                        vmItem.ISOpenTime = false;
                        vmItem.ISCloseTime = false;
                        vmItem.VoucherSave = false;
                        vmItem.VoucherUpdate = true;
                        vmItem.VoucherDelete = false;
                        break;
                    case UsersCompanyFormsActivity_EnumValues.VoucherDelete:
                        vmItem.ISOpenTime = false;
                        vmItem.ISCloseTime = false;
                        vmItem.VoucherSave = false;
                        vmItem.VoucherUpdate = false;
                        vmItem.VoucherDelete = true;
                        break;
                }
                // The catch only rethrows, so data-layer failures reach the caller unchanged.
                UsersCompanyFormsActivityService_Dal.Insert(vmItem);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
