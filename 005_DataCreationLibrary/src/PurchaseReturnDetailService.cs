/*
 * Stores purchase return detail lines in the Tb46 table of a SQLite file. Each field is written as
 * text passed through UtilityMethods.Encreipt and read back through Decreipt plus a typed
 * Convert_To helper. ReadData, InsertOnSubmit and DeleteOnSubmit first call ISTablePresent, which
 * rebuilds both Tb46 and the log table when the column count is off. Insert and delete hand the
 * affected row to LogPurchaseReturnDetailService so a Tbl46 entry records the change. Connections
 * are opened per call from the given path, and exceptions are caught and dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;

namespace DataCreation_Library
{
    class PurchaseReturnDetailService : IDataAccessor<PurchaseReturnDetail>
    {
        /// <summary>
        /// ID goes to R1 as an integer, while TableID, the creator fields and the ten detail fields
        /// in R5 to R14 become ToString() text passed through Encreipt. Decimal and DateTime values
        /// use ToString() under the current culture, so Decrept's Convert_To helpers read back that
        /// text. Narration must not be null here because ToString() is called on it; InsertOnSubmit
        /// runs FillEmptyStringProperties before this.
        /// </summary>
        private static Tb46 Encrept(PurchaseReturnDetail item)
        {

            Tb46 x = new Tb46();
            if (item != null)
            {
                x.R1 = item.ID;
                x.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                x.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                x.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                x.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                x.R5 = UtilityMethods.Encreipt(item.VoucherNo.ToString());
                x.R6 = UtilityMethods.Encreipt(item.VoucherDate.ToString());
                x.R7 = UtilityMethods.Encreipt(item.Quantity.ToString());
                x.R8 = UtilityMethods.Encreipt(item.ItemAmount.ToString());
                x.R9 = UtilityMethods.Encreipt(item.DiscountAmount.ToString());
                x.R10 = UtilityMethods.Encreipt(item.FinalAmountReturn.ToString());
                x.R11 = UtilityMethods.Encreipt(item.Narration.ToString());
                x.R12 = UtilityMethods.Encreipt(item.BarcodeMainID.ToString());
                x.R13 = UtilityMethods.Encreipt(item.UserBarcode.ToString());
                x.R14 = UtilityMethods.Encreipt(item.SaleVoucher_VoucherNo.ToString());
            }
            return x;
        }
        /// <summary>
        /// Reverses Encrept column by column: R1 is the key as stored, and every other column is
        /// run through Decreipt and converted to its property type. A null row gives default
        /// values.
        /// </summary>
        private static PurchaseReturnDetail Decrept(Tb46 item)
        {
            PurchaseReturnDetail x = new PurchaseReturnDetail();
            if (item != null)
            {
                x.ID = item.R1;
                x.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                x.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                x.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                x.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                x.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                x.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                x.Quantity = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R7));
                x.ItemAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R8));
                x.DiscountAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R9));
                x.FinalAmountReturn = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R10));
                x.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R11));
                x.BarcodeMainID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R12));
                x.UserBarcode = UtilityMethods.Convert_ToInt64(UtilityMethods.Decreipt(item.R13));
                x.SaleVoucher_VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R14));
            }
            return x;
        }
        /// <summary>
        /// The table counts as ready when its column count equals Tb46's public property count.
        /// Otherwise it runs the Tb46 creation routine and the log service's CreateTable. If the
        /// table already had columns, UpdateTableDataWithDefaults for Tb46 and Tbl46 also runs, and
        /// then true is returned without a recount. For example, 3 columns against an expected 15
        /// takes that path including the data update, while a new file with 0 columns skips the
        /// update. A missing database file or any exception returns false.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                return false;
            }
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath))
                {




                    int count = con.GetTableInfo(TableName).Count();
                    if (count == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    else
                    {
                        DataCreateLibrary.CCLMETHODS.TB46(DatabaseName_AndPath);

                        LogPurchaseReturnDetailService.CreateTable(DatabaseName_AndPath);

                        if (count > 0)
                        {
                            con.UpdateTableDataWithDefaults<Tb46, Tbl46>();
                        }

                        return true;
                    }

                }
            }
            catch (SQLiteException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Builds Tb46 and then the log table in the same file, but only when
        /// UtilityMethods.IsDatabasePresent accepts the path; errors are swallowed.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    DataCreateLibrary.CCLMETHODS.TB46(DatabaseName_AndPath);
                    LogPurchaseReturnDetailService.CreateTable(DatabaseName_AndPath);
                }
                catch (SQLiteException)
                {
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// After decoding, RemoveDefaultValueInStringProperties is applied to the whole list. A
        /// failed table check returns an empty list. An exception skips that step and returns the
        /// rows decoded so far.
        /// </summary>
        public List<PurchaseReturnDetail> ReadData(string DatabaseName_AndPath)
        {
            List<PurchaseReturnDetail> ls = new List<PurchaseReturnDetail>();

            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath))
                    {

                        List<Tb46> x = con.Table<Tb46>().ToList();
                        if (x != null)
                        {

                            foreach (var item in x)
                            {
                                ls.Add(Decrept(item));
                            }
                        }

                    }
                }

                ls.RemoveDefaultValueInStringProperties<PurchaseReturnDetail>();
            }
            catch (SQLiteException)
            {
            }
            catch (Exception)
            {
            }
            return ls;
        }
        /// <summary>
        /// Null data, an empty path or a failed table check leaves the table untouched without any
        /// error.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, 
            PurchaseReturnDetail data)
        {
            try
            {
                if ( data != null && !string.IsNullOrEmpty(DatabaseName_AndPath) 
                    && ISTablePresent(DatabaseName_AndPath))
                {
                    // A line is kept only with a positive voucher number and either a positive
                    // quantity or a positive final return amount. For example, VoucherNo 12 with
                    // Quantity 0 and FinalAmountReturn 40 is stored, while the same line with both
                    // amounts at 0 is silently dropped.
                    bool p = data.Quantity > 0 || data.FinalAmountReturn > 0;
                    if (data.VoucherNo > 0 && p)
                    {
                        using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath))
                        {
                            // TableID and the string fill are set on data itself before Encrept,
                            // so the stored row carries them and the caller's object is changed.
                            data.TableID = AllTablesNameEnum.PurchaseReturnDetail.GetHashCode();
                            data.FillEmptyStringProperties<PurchaseReturnDetail>();
                            
                                 con.Insert(Encrept(data));
                            
                                // The row sent to the log is read back from Tb46 through the query
                                // UtilityMethods.LogQuery builds for this table rather than built
                                // from data, so the log copies the columns as stored.
                                var x = con.FindWithQuery<Tb46>(UtilityMethods.LogQuery(PurchaseReturnDetailService.TableName));
                                LogPurchaseReturnDetailService.InsertOnSubmit(DatabaseName_AndPath, x, LogEnumValue.Insert);
                            
                        }
                    }
                }
            }
            catch (SQLiteException)
            {
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Finds the first row whose R1 equals primarykey. A key of 0 or below, an empty path or no
        /// match does nothing.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (primarykey > 0 && !string.IsNullOrEmpty(DatabaseName_AndPath) 
                    && ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        var x = con.Find<Tb46>(item => item.R1 == primarykey);
                        if (x != null)
                        {
                            // The entry is logged from the row as it stands before the delete.
                            // Because the log service swallows its own errors, the delete still
                            // runs if logging fails.
                            LogPurchaseReturnDetailService.InsertOnSubmit(DatabaseName_AndPath, x, LogEnumValue.Delete);
                            con.Delete(x);
                        }
                    }
                }
            }
            catch (SQLiteException)
            {
            }
            catch (Exception)
            {
            }
        }

        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, PurchaseReturnDetail data)
        {
            // Method With No Definition
        }
        

        /// <summary>
        /// Counts Tb46's public properties, inherited ones included; with n in the base type the
        /// expected column count is n + 10.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tb46().GetType().GetProperties().Length;
        /// <summary>
        /// The type name Tb46 is passed to GetTableInfo and LogQuery, so the table must use this
        /// name.
        /// </summary>
        private static string TableName { get; } = new Tb46().GetType().Name;
    }

}
