/*
 * Keeps per-user, per-form permission flags in a SQLite table through the sqlite-net API, storing
 * each UserPermissions record as a Tb33 row whose columns hold encrypted text. ReadData,
 * InsertOnSubmit, UpdateOnSubmit and DeleteOnSubmit each call ISTablePresent first. On a database
 * file that exists, that call creates the table and seeds it from BasicSystemData_Insert when the
 * table is missing, and brings it up to date when its column count has changed; CreateTable seeds
 * directly. Encrept and Decrept are the only mapping between the two shapes, and the update path
 * relies on that mapping to know which columns to copy. Errors are swallowed throughout: writes
 * give no sign of failure and reads return whatever list was built before the error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;

namespace DataCreation_Library
{

    /// <summary>
    /// Implements IDataAccessor&lt;UserPermissions&gt; with instance methods that keep no
    /// per-instance state; the only shared state is the two static values computed from Tb33 by
    /// reflection, so any instance behaves the same as any other.
    /// </summary>
    internal class UserPermissionsService : IDataAccessor<UserPermissions>
    {

        #region  basic user user data


        /// <summary>
        /// Number of public properties Tb33 declares, read once by reflection when the class is
        /// first used. ISTablePresent treats a table whose column count equals this number as
        /// current. Adding or removing a Tb33 property changes the number, so the next
        /// ISTablePresent call on an existing database takes the branch that recreates and refills
        /// the table.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tb33().GetType().GetProperties().Length;
        /// <summary>
        /// The CLR name of Tb33, passed to GetTableInfo when the table's columns are counted;
        /// renaming the class changes the table name that is looked up.
        /// </summary>
        private static string TableName { get; } = new Tb33().GetType().Name;
        /// <summary>
        /// Builds the full seed set: 38 forms for user 1 with every flag true, copied for users 2,
        /// 3 and 4, with user 4's flags narrowed, then encrypted into 4 × 38 = 152 Tb33 rows. The
        /// dateTime argument becomes every row's CreatedDate; ISTablePresent passes DateTime.Now
        /// and CreateTable passes its caller's value. ID is never set here, so each row's R1
        /// carries whatever ID defaults to.
        /// </summary>
        private static List<Tb33> BasicSystemData_Insert(DateTime dateTime)
        {

            // The hash code of AllTablesNameEnum.UserPermissions is stamped as TableID on every
            // row; for an int-backed enum this is the member's numeric value. InsertOnSubmit
            // stamps the same value, so seeded rows and inserted rows agree.
            int tableID = AllTablesNameEnum.UserPermissions.GetHashCode();
            // Master list: one row per form for UserID 1, each naming its form by both
            // VoucherForm_ID (the enum member's hash code) and VoucherForm_Name (the member's
            // text). The three lists that follow are projected from this one. A form added here
            // therefore reaches every user, and a form left out here reaches none. The order here
            // also sets the order of rows within each user's block.
            List<UserPermissions> list1_AdminAllOK =
                 new List<UserPermissions>()
                 {
               new UserPermissions{
                                                              // Every entry repeats the same creator fields:
                                                              // CreatedBy is the BasicsFixValuesInformation
                                                              // constant, CreatedByUserID is 1 and UserID is 1.
                                                              // Only the two VoucherForm fields change from row to
                                                              // row, and all five flags are true.
                                                              TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.Add_Ledger.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.Add_Ledger.ToString(),

                ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,

               },
               new UserPermissions{
                                                            TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.Add_AcGroup.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.Add_AcGroup.ToString(),

                ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,

                  },
               new UserPermissions{
                                                            TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.Add_City.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.Add_City.ToString(),

                     ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
                  },
               new UserPermissions{
                                                             TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.Add_District.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.Add_District.ToString(),
                ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
                  },
               new UserPermissions{
                                                          TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.Add_State.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.Add_State.ToString(),
                     ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
                  },
               new UserPermissions{
                                                            TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.Add_StockGroup.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.Add_StockGroup.ToString(),
    ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,

                  },
               new UserPermissions{
                                                             TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.AddStockCategory.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.AddStockCategory.ToString(),
    ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
                  },
               new UserPermissions{
                                                            TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.AddStockLocation_Godown.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.AddStockLocation_Godown.ToString(),
                     ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
                  },
               new UserPermissions{
                                                            TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.Add_StockUnit.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.Add_StockUnit.ToString(),
ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
                  },
               new UserPermissions{
                                                             TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.Add_StockItem.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.Add_StockItem.ToString(),

ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
                  },
               new UserPermissions{
                                                            TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.AddOpeningStock.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.AddOpeningStock.ToString(),

                    ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
                  },
               new UserPermissions{
                                                             TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.InterstCalculater.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.InterstCalculater.ToString(),
                     ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
    },
               new UserPermissions{
                                                            TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.LedgerDetail_Report.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.LedgerDetail_Report.ToString(),
                     ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
				},

                    new UserPermissions{
                                                             TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.DayBook_Report.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.DayBook_Report.ToString(),
                     ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
				},
               new UserPermissions{
                                                            TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.TrialBalance_Report.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.TrialBalance_Report.ToString(),
                    ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
				},
               new UserPermissions{
                                                             TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.ProfitAndLoss_Report.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.ProfitAndLoss_Report.ToString(),
                    ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
				},
               new UserPermissions{
                                                            TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.BalanceSheet_Report.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.BalanceSheet_Report.ToString(),
                     ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
                  },
               new UserPermissions{
                                                             TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.JournalVoucher.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.JournalVoucher.ToString(),
                    ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
    },
               new UserPermissions{
                                                           TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.ContraVoucher.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.ContraVoucher.ToString(),
                ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
				},
               new UserPermissions{
                                                             TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.PaymentVoucher.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.PaymentVoucher.ToString(),
                     ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
				},
               new UserPermissions{
                                                             TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.ReceiptVoucher.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.ReceiptVoucher.ToString(),
                    ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
				},
               new UserPermissions{
                                                            TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.SaleVoucher.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.SaleVoucher.ToString(),
                     ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
				},
               new UserPermissions{
                                                             TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.PurchaseVoucher.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.PurchaseVoucher.ToString(),
                     ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
                  },
               new UserPermissions{
                                                             TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.ClosingStockVoucher.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.ClosingStockVoucher.ToString(),
                     ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
                  },
               new UserPermissions{
                                                             TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.JournalVoucherReport.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.JournalVoucherReport.ToString(),
                    ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
},
               new UserPermissions{
                                                            TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.ContraVoucherReport.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.ContraVoucherReport.ToString(),
                ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
				},
               new UserPermissions{
                                                             TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.PaymentVoucherReport.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.PaymentVoucherReport.ToString(),
                     ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
				},
               new UserPermissions{
                                                             TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.ReceiptVoucherReport.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.ReceiptVoucherReport.ToString(),
                    ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
				},
               new UserPermissions{
                                                            TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.SaleVoucherReport.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.SaleVoucherReport.ToString(),
                     ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
				},
                new UserPermissions{
                                                             TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.PurchaseVoucherReport.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.PurchaseVoucherReport.ToString(),
                    ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
                  },
               new UserPermissions{
                                                             TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.SaleVoucherReturn.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.SaleVoucherReturn.ToString(),
                     ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
				},
               new UserPermissions{
                                                             TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.PurchaseVoucherReturn.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.PurchaseVoucherReturn.ToString(),
                    ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
				},
               new UserPermissions{
                                                             TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.SaleReturnReport.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.SaleReturnReport.ToString(),
                    ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
				},
               new UserPermissions{
                                                            TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.PurchaseReturnReport.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.PurchaseReturnReport.ToString(),
                     ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
				},


                               new UserPermissions{
                TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.SaleReturn_AddinStock_Voucher.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.SaleReturn_AddinStock_Voucher.ToString(),
                     ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
                               },

                              new UserPermissions{
            TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.SaleReturn_AddinStock_Report.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.SaleReturn_AddinStock_Report.ToString(),
                     ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
                               },

                                                                                              new UserPermissions{
                    TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.PurchaseBulkItemsSplit_Voucher.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.PurchaseBulkItemsSplit_Voucher.ToString(),
                     ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
                               },

                              new UserPermissions{
                    TableID=tableID,
                CreatedBy=BasicsFixValuesInformation.Valnevex_CompanayName,
                CreatedDate=dateTime,
                CreatedByUserID = 1,
                UserID=1,
                VoucherForm_ID=UserPermissionVouchersFormsEnum.PurchaseBulkItemsSplit_Report.GetHashCode(),
                VoucherForm_Name=UserPermissionVouchersFormsEnum.PurchaseBulkItemsSplit_Report.ToString(),
                     ViewPermit=true,
                SavePermit=true,
                UpdatePermit=true,
                DeletePermit=true,
                PrintPermit=true,
                               },
           };
            // User 2 gets one row per form with every permission true, as its Admin post gives.
            // Only UserID differs from the source row; the creator fields are copied from the admin row.
            List<UserPermissions> list1_BranchAdminAllPermission =
list1_AdminAllOK.Select(x => new UserPermissions
{
    TableID = x.TableID,
    CreatedBy = x.CreatedBy,
    CreatedDate = x.CreatedDate,
    CreatedByUserID = x.CreatedByUserID,
    UserID = 2,
    VoucherForm_ID = x.VoucherForm_ID,
    VoucherForm_Name = x.VoucherForm_Name,
    ViewPermit = true,
    SavePermit = true,
    UpdatePermit = true,
    DeletePermit = true,
    PrintPermit = true,
}).ToList();

            // User 3 gets the same all-true rows as users 1 and 2. The projection sets
            // CreatedByUserID to a literal 1 instead of copying it, which gives the same value
            // because every source row has 1. Nothing later in the method edits these rows, so
            // restricting user 3 means changing the flags in this block.
            List<UserPermissions> list1_EntryOperatorPermission =
list1_AdminAllOK.Select(x => new UserPermissions
{
    TableID = x.TableID,
    CreatedBy = x.CreatedBy,
    CreatedDate = x.CreatedDate,
    CreatedByUserID = 1,
    UserID = 3,
    VoucherForm_ID = x.VoucherForm_ID,
    VoucherForm_Name = x.VoucherForm_Name,
    ViewPermit = true,
    SavePermit = true,
    UpdatePermit = true,
    DeletePermit = true,
    PrintPermit = true,
}).ToList();



            // User 4 starts with View, Save and Update true and Delete and Print false on every
            // form; the loop below then narrows selected forms further.
            List<UserPermissions> list1_RoId4__SupriVisor_PermissionDone =
list1_AdminAllOK.Select(x => new UserPermissions
{
    TableID = x.TableID,
    CreatedBy = x.CreatedBy,
    CreatedDate = x.CreatedDate,
    CreatedByUserID = 1,
    UserID = 4,
    VoucherForm_ID = x.VoucherForm_ID,
    VoucherForm_Name = x.VoucherForm_Name,
    ViewPermit = true,
    SavePermit = true,
    UpdatePermit = true,
    DeletePermit = false,
    PrintPermit = false,
}).ToList();

            // take is read once from the count; the loop only edits rows and never adds or removes
            // them, so it stays at 38.
            int take = list1_RoId4__SupriVisor_PermissionDone.Count;
            for (int i = 0; i < take; i++)
            {
                var item = list1_RoId4__SupriVisor_PermissionDone[i];

                // Each row's case is chosen by comparing VoucherForm_Name with an enum member's
                // ToString(), so a match depends on the names written into the master list. In 33
                // of the 38 cases the code reassigns the View/Save/Update true and Delete/Print
                // false that the projection already gave, leaving the row unchanged. Only
                // AddOpeningStock, PurchaseVoucherReturn, PurchaseReturnReport,
                // SaleReturn_AddinStock_Voucher and SaleReturn_AddinStock_Report turn Save and
                // Update off. There is no default branch, so a name that matches no case keeps the
                // projection's flags.
                switch (item.VoucherForm_Name)
                {

                    // Example: the Add_Ledger row arrives with View, Save and Update true and
                    // Delete and Print false. This case writes exactly those values, so the row
                    // ends as it began; to give user 4 a different set for a form, edit that
                    // form's case.
                    case var name when name == UserPermissionVouchersFormsEnum.Add_Ledger.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.Add_AcGroup.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.Add_City.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.Add_District.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.Add_State.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.Add_StockGroup.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.AddStockCategory.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.AddStockLocation_Godown.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.Add_StockUnit.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.Add_StockItem.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    // AddOpeningStock is one of the view-only forms for user 4: Save and Update
                    // drop to false, so the row ends with only ViewPermit true.
                    case var name when name == UserPermissionVouchersFormsEnum.AddOpeningStock.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = false;
                        item.UpdatePermit = false;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.InterstCalculater.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.LedgerDetail_Report.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.DayBook_Report.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.TrialBalance_Report.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.ProfitAndLoss_Report.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.BalanceSheet_Report.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.JournalVoucher.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.ContraVoucher.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.PaymentVoucher.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.ReceiptVoucher.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.SaleVoucher.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.PurchaseVoucher.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.ClosingStockVoucher.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.JournalVoucherReport.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.ContraVoucherReport.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.PaymentVoucherReport.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.ReceiptVoucherReport.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.SaleVoucherReport.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.PurchaseVoucherReport.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.SaleVoucherReturn.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    // PurchaseVoucherReturn becomes view-only for user 4, while the
                    // SaleVoucherReturn case just above keeps Save and Update.
                    case var name when name == UserPermissionVouchersFormsEnum.PurchaseVoucherReturn.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = false;
                        item.UpdatePermit = false;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.SaleReturnReport.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    // PurchaseReturnReport is view-only for user 4, whereas SaleReturnReport above
                    // keeps Save and Update true.
                    case var name when name == UserPermissionVouchersFormsEnum.PurchaseReturnReport.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = false;
                        item.UpdatePermit = false;
                        item.DeletePermit = false;
                        item.PrintPermit = false;
                        break;
                    // Both SaleReturn_AddinStock forms, this voucher and the report below, end
                    // view-only for user 4.
                    case var name when name == UserPermissionVouchersFormsEnum.SaleReturn_AddinStock_Voucher.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = false;
                        item.UpdatePermit = false;
                        item.DeletePermit = false;
                        item.PrintPermit = false;

                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.SaleReturn_AddinStock_Report.ToString():

                        item.ViewPermit = true;
                        item.SavePermit = false;
                        item.UpdatePermit = false;
                        item.DeletePermit = false;
                        item.PrintPermit = false;


                        break;
                    // The PurchaseBulkItemsSplit voucher and report keep the projection's View,
                    // Save and Update for user 4; only Delete and Print stay off.
                    case var name when name == UserPermissionVouchersFormsEnum.PurchaseBulkItemsSplit_Voucher.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;

                        break;
                    case var name when name == UserPermissionVouchersFormsEnum.PurchaseBulkItemsSplit_Report.ToString():
                        item.ViewPermit = true;
                        item.SavePermit = true;
                        item.UpdatePermit = true;
                        item.DeletePermit = false;
                        item.PrintPermit = false;


                        break;

                }
            }
            // Rows are combined in user order 1, 2, 3, 4, each block in master-list order, so with
            // 38 forms the list holds 152 rows. This is the order in which they are encrypted and
            // handed to the insert call.
            List<UserPermissions> all1 = new List<UserPermissions>();
            all1.AddRange(list1_AdminAllOK);
            all1.AddRange(list1_BranchAdminAllPermission);
            all1.AddRange(list1_EntryOperatorPermission);
            all1.AddRange(list1_RoId4__SupriVisor_PermissionDone);
            List<Tb33> newTlsit = new List<Tb33>();
            // Each row goes through Encrept, so seed rows get the same column layout and E2–E10
            // filler as rows written by InsertOnSubmit.
            foreach (var item in all1)
            {
                newTlsit.Add(Encrept(item));
            }
            return newTlsit;
        }
        #endregion

        #region basic service
        /// <summary>
        /// Maps a UserPermissions onto a Tb33. R1 takes ID as it is; every other field is turned
        /// into text and passed through UtilityMethods.Encreipt; E2–E10 are filled with the
        /// encrypted BasicsFixValuesInformation.DefaultValue. A null input returns a new Tb33 with
        /// nothing assigned. Decrept reads back exactly these columns, so the two methods must
        /// change together.
        /// </summary>
        private static Tb33 Encrept(UserPermissions item)
        {
            Tb33 newdata = new Tb33();
            if (item != null)
            {
                // R1 is the only column left unencrypted. UpdateOnSubmit and DeleteOnSubmit find
                // rows with R1 == primarykey, which works only because this value is stored as it
                // is.
                newdata.R1 = item.ID;
                newdata.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                newdata.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                // CreatedDate is stored as its default ToString() text, and Decrept parses that
                // text back with Convert_ToDateTime, so the stored format follows the culture that
                // is current at write time.
                newdata.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                // CreatedByUserID is stored in E1, not in an R column; UpdateOnSubmit copies E1
                // along with R3–R12 so that a change to it is saved.
                newdata.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                newdata.R5 = UtilityMethods.Encreipt(item.UserID.ToString());
                // The form is stored both by number and by name, and the seed sets both from the
                // same enum member.
                newdata.R6 = UtilityMethods.Encreipt(item.VoucherForm_ID.ToString());
                newdata.R7 = UtilityMethods.Encreipt(item.VoucherForm_Name);
                // Booleans are stored as bool.ToString() text, "True" or "False", before
                // encryption; Decrept turns them back with Convert_ToBoolean.
                newdata.R8 = UtilityMethods.Encreipt(item.ViewPermit.ToString());
                newdata.R9 = UtilityMethods.Encreipt(item.SavePermit.ToString());
                newdata.R10 = UtilityMethods.Encreipt(item.UpdatePermit.ToString());
                newdata.R11 = UtilityMethods.Encreipt(item.DeletePermit.ToString());
                newdata.R12 = UtilityMethods.Encreipt(item.PrintPermit.ToString());

                // E2 through E10 carry no UserPermissions data; each gets the encrypted default
                // value so that no column is left empty. Decrept never reads them, and
                // UpdateOnSubmit leaves the stored values in place.
                newdata.E2 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                newdata.E3 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                newdata.E4 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                newdata.E5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                newdata.E6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                newdata.E7 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                newdata.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                newdata.E9 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                newdata.E10 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            }

            return newdata;
        }
        /// <summary>
        /// Reverses Encrept. R1 becomes ID directly; each other mapped column is decrypted with
        /// UtilityMethods.Decreipt and then converted to its field's type by the matching
        /// Convert_To helper. E2–E10 are ignored. A null row yields a new UserPermissions with
        /// default field values.
        /// </summary>
        private static UserPermissions Decrept(Tb33 item)
        {
            UserPermissions newdata = new UserPermissions();
            if (item != null)
            {
                newdata.ID = item.R1;
                newdata.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                newdata.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                newdata.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                // CreatedByUserID is read from E1, matching where Encrept wrote it.
                newdata.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                newdata.UserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                newdata.VoucherForm_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R6));
                newdata.VoucherForm_Name = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R7));
                newdata.ViewPermit = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R8));
                newdata.SavePermit = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R9));
                newdata.UpdatePermit = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R10));
                newdata.DeletePermit = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R11));
                newdata.PrintPermit = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R12));
            }

            return newdata;
        }
        /// <summary>
        /// Reports whether the Tb33 table can be used, and brings it up to date along the way.
        /// Returns false if the database file is absent or any exception is thrown. Otherwise
        /// returns true, either because the column count already matches GetTotalPropertiesCount or
        /// after the create and fill steps have run. Callers treat false as a signal to do nothing.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                return false;
            }
            else
            {
                try
                {

                    // The connection is opened before the schema step below, and the same
                    // connection is then used for the fill step; it is disposed when the using
                    // block ends, on every return path.
                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // GetTableInfo lists the table's columns, and zero columns means no table
                        // of that name exists yet. Example: with N properties on Tb33, N columns
                        // returns true at once, N−2 columns takes the update branch, and 0 columns
                        // takes the seed branch.
                        int columnCount = conn.GetTableInfo(TableName).Count();
                        if (columnCount == GetTotalPropertiesCount)
                        {
                            return true;
                        }
                        else
                        {
                            // DataCreateLibrary.CCLMETHODS.TB33 is run on the path whenever the
                            // counts differ, before either fill step, so both branches below act
                            // after that call.
                            DataCreateLibrary.CCLMETHODS.TB33(DatabaseName_AndPath);
                            // The count read before TB33 ran decides the branch. A positive count
                            // means the table already existed, so UpdateTableDataWithDefaults is
                            // run through the open connection. Zero means first creation, so the
                            // full 152-row seed set is inserted with DateTime.Now as CreatedDate.
                            if (columnCount > 0)
                                UtilityMethods.UpdateTableDataWithDefaults<Tb33>(conn);// only call when change
                            else
                                UtilityMethods.InsertBasicData<Tb33>(conn, BasicSystemData_Insert(DateTime.Now));
                            // True is returned after either branch without counting the columns
                            // again.
                            return true;
                        }
                    }
                }
                catch (SQLiteException) { return false; }
                catch (Exception) { return false; }
            }

        }
        #endregion

        #region basic CRUD
        /// <summary>
        /// Creates the table and inserts the full seed set with the caller's dateTime, skipping the
        /// column comparison that ISTablePresent makes. Nothing happens if the database file is
        /// missing, and any exception is swallowed, so the caller gets no sign of failure.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    // TB33 is run on the path before the connection is opened and the seed rows
                    // are inserted.
                    DataCreateLibrary.CCLMETHODS.TB33(DatabaseName_AndPath);
                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // InsertAll's second argument asks sqlite-net to run all the inserts in
                        // one transaction, so a failure part way through leaves none of this
                        // batch's rows behind.
                        conn.InsertAll(BasicSystemData_Insert(dateTime), true);
                    }
                }
                catch (SQLiteException) { }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Returns every stored row decrypted into UserPermissions, for all users and forms, with
        /// no filtering. The table check runs first and may create and seed the table, so the first
        /// read of a new database can return the freshly inserted seed rows. Returns an empty list
        /// when the database or table cannot be used; if an error occurs part way through, the rows
        /// decoded before it are still returned, without the clean-up step below.
        /// </summary>
        public List<UserPermissions> ReadData(string DatabaseName_AndPath)
        {
            var voucherslist = new List<UserPermissions>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {

                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // The whole table is loaded into memory before any row is decoded.
                        var lst = conn.Table<Tb33>().ToList();
                        if (lst != null)
                        {
                            foreach (var item in lst)
                            {
                                voucherslist.Add(Decrept(item));
                            }
                        }
                    }
                }
                // Runs on the decoded list before it is returned; the write methods run
                // FillEmptyStringProperties on their input before encrypting. It also runs on an
                // empty list when the table check fails.
                UtilityMethods.RemoveDefaultValueInStringProperties<UserPermissions>(voucherslist);
            }
            catch (SQLiteException) { }
            catch (Exception) { }
            return voucherslist;
        }
        /// <summary>
        /// Adds one permission row. Returns silently when data is null, the path is null or empty,
        /// the table check fails, or UserID or VoucherForm_ID is zero or negative. Example: UserID
        /// 5 with VoucherForm_ID 0 writes nothing. The table check runs before the id check, so a
        /// record that is later rejected can still cause the table to be created and seeded.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, UserPermissions data)
        {
            try
            {
                if (data != null && !string.IsNullOrEmpty(DatabaseName_AndPath))
                {
                    if (ISTablePresent(DatabaseName_AndPath))
                    {
                        if (data.UserID <= 0 || data.VoucherForm_ID <= 0)
                        {
                            return;
                        }
                        using (var conn = new SQLiteConnection(DatabaseName_AndPath, true))
                        {
                            // TableID is overwritten on the caller's object, so any value the
                            // caller set is replaced by the same value the seed rows use.
                            data.TableID = AllTablesNameEnum.UserPermissions.GetHashCode();
                            UtilityMethods.FillEmptyStringProperties<UserPermissions>(data);// these all fun for nul values to defalut values entry will not go
                            // Encrept copies data.ID into R1, so the key column receives whatever
                            // ID the caller's object carries.
                            conn.Insert(Encrept(data));
                        }
                    }
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }
        }
        /// <summary>
        /// Rewrites one stored row, found by its R1 key. Keys of 3 and below are refused: with key
        /// 3 nothing changes, while key 4 is updated. An invalid UserID or VoucherForm_ID is
        /// rejected before the table check, so a rejected call never triggers table creation. A key
        /// with no matching row does nothing, and data.ID is ignored.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, UserPermissions data)
        {
            try
            {
                // primarykey > 3 keeps keys 1, 2 and 3 out of reach of this method; zero and
                // negative keys are refused as well.
                if (data != null && primarykey > 3 && !string.IsNullOrEmpty(DatabaseName_AndPath))
                {
                    if (data.UserID <= 0 || data.VoucherForm_ID <= 0)
                    {
                        return;
                    }
                    if (!ISTablePresent(DatabaseName_AndPath))
                    {
                        return;
                    }
                    using (var conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // Find returns the first row whose R1 equals the key, or null when none
                        // matches.
                        var item = conn.Find<Tb33>(x => x.R1 == primarykey);
                        if (item != null)
                        {
                            UtilityMethods.FillEmptyStringProperties<UserPermissions>(data);// these all fun for nul values to defalut values entry will not go
                            // The whole record is encrypted, but only R3–R12 and E1 are copied
                            // onto the stored row. R1 stays the key, R2 keeps the stored TableID,
                            // and E2–E10 keep their stored values.
                            var enData = Encrept(data);
                            //trick to nopt update the keyvalue otherwise use transaction
                            item.R3 = enData.R3;
                            item.R4 = enData.R4;
                            item.E1 = enData.E1;
                            item.R5 = enData.R5;
                            item.R6 = enData.R6;
                            item.R7 = enData.R7;
                            item.R8 = enData.R8;
                            item.R9 = enData.R9;
                            item.R10 = enData.R10;
                            item.R11 = enData.R11;
                            item.R12 = enData.R12;
                            // Update writes the stored row back, now carrying the new column
                            // values.
                            conn.Update(item);

                        }
                    }
                }
            }

            catch (SQLiteException) { }
            catch (Exception) { }
        }
        /// <summary>
        /// Deletes one row by its R1 key. Keys of 4 and below are refused, one more key than
        /// UpdateOnSubmit refuses, so key 4 can be updated but not deleted, while key 5 can be
        /// both. A null or empty path, a failed table check or a missing row each ends the call
        /// silently.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (!string.IsNullOrEmpty(DatabaseName_AndPath) && primarykey > 4)
                {
                    if (ISTablePresent(DatabaseName_AndPath))
                    {
                        using (var conn = new SQLiteConnection(DatabaseName_AndPath, true))
                        {


                            // The row is looked up first so that Delete receives the mapped
                            // object; when nothing matches, no delete is sent.
                            var item = conn.Find<Tb33>(x => x.R1 == primarykey);
                            if (item != null)
                            {
                                conn.Delete(item);
                            }
                        }
                    }
                }
            }

            catch (SQLiteException) { }
            catch (Exception) { }

        }
        #endregion


    }
}
