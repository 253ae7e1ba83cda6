/*
 * Stores split-voucher records in SQLite as Tb49 rows whose columns hold UtilityMethods.Encreipt
 * text, and records every change through LogPurchaseBulkItemsSplitMainService. ReadData and the
 * write methods open a fresh connection only after ISTablePresent confirms the table or rebuilds
 * both tables. Writes go through Encrept and then Insert or Update, and reads go through Decrept
 * and then RemoveDefaultValueInStringProperties. Insert logs the row found after inserting, update
 * logs the changed row before saving it, and delete logs the row before removing it. All
 * exceptions are swallowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Policy;

namespace DataCreation_Library
{
    #region Database model table

    /// <summary>
    /// Main table row: R5–R9 hold VoucherNo, VoucherDate, PurchaseVocMain_PKey_ID,
    /// TotalAmount_Splitted and Narration as Encreipt text, in that order.
    /// </summary>
    internal class Tb49 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
    }
    #endregion

    #region database Handling method
    internal class PurchaseBulkItemsSplitMainService : IDataAccessor<PurchaseBulkItemsSplitMain>
    {
        #region Properties should be at top of class/Service

        /// <summary>
        /// Tb49's public property count, inherited ones included, is found once by reflection, and
        /// a table with a different column count is rebuilt. TableName, the class name, is used for
        /// both GetTableInfo and LogQuery.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tb49().GetType().GetProperties().Length; private static string TableName { get; }
                = new Tb49().GetType().Name;
        #endregion

        #region Basic methods of service/class

        /// <summary>
        /// Changes the caller's object: an empty Narration is replaced by
        /// BasicsFixValuesInformation.DefaultValue. R1 keeps the integer ID unencoded, because Find
        /// matches on it as the key, and every other field becomes ToString text passed through
        /// Encreipt. A null item gives an empty Tb49.
        /// </summary>
        private static Tb49 Encrept(PurchaseBulkItemsSplitMain item)
        {
            Tb49 returndata = new Tb49();
            if (item != null) { 

                if (string.IsNullOrEmpty(item.Narration))
                    item.Narration = BasicsFixValuesInformation.DefaultValue;

                returndata.R1 = item.ID;
                returndata.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                returndata.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                returndata.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                returndata.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());


                // Dates and amounts use their default ToString form, and Decrept turns them back
                // with Convert_ToDateTime and Convert_ToDecimal.
                returndata.R5 = UtilityMethods.Encreipt(item.VoucherNo.ToString());
                returndata.R6 = UtilityMethods.Encreipt(item.VoucherDate.ToString());
                returndata.R7 = UtilityMethods.Encreipt(item.PurchaseVocMain_PKey_ID.ToString());

                returndata.R8 = UtilityMethods.Encreipt(item.TotalAmount_Splitted.ToString());
                returndata.R9 = UtilityMethods.Encreipt(item.Narration);
               

            }
            return returndata;
        }
        /// <summary>
        /// Reverses Encrept field by field, using Decreipt and then the matching converter, with R1
        /// taken directly as ID.
        /// </summary>
        private static PurchaseBulkItemsSplitMain Decrept(Tb49 item)
        {
            PurchaseBulkItemsSplitMain returndata = new PurchaseBulkItemsSplitMain();
            if (item != null)
            {
                returndata.ID = item.R1;
                returndata.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                returndata.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                returndata.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                returndata.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));

                returndata.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                returndata.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                returndata.PurchaseVocMain_PKey_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
              
                returndata.TotalAmount_Splitted = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R8));
                returndata.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R9));
               
                
            }
            return returndata;
        }

        /// <summary>
        /// Checks the path with IsDatabasePresent and then compares the live column count with
        /// Tb49's property count. On a mismatch it runs creation for this table and the log table
        /// and returns true without recounting. Only an exception gives false.
        /// </summary>
        private static bool ISTablePresent(string? DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
                return false;

            bool returnvalue = false;
            try
            {
                using (var cnn = new SQLite.SQLiteConnection(DatabaseName_AndPath!, true))
                {
                    var getnumberofsavedproperties = cnn.GetTableInfo(TableName).Count();
                    if (getnumberofsavedproperties == GetTotalPropertiesCount)
                        returnvalue = true;
                    else
                    {
                        DataCreateLibrary.CCLMETHODS.TB49(DatabaseName_AndPath!);
                        LogPurchaseBulkItemsSplitMainService.CreateTable(DatabaseName_AndPath!);

                        // Zero columns means there was no table and nothing to carry over. A
                        // positive but different count, such as 9 columns against a larger
                        // property count, passes the open connection to
                        // UpdateTableDataWithDefaults<Tb49, Tbl49>.
                        if (getnumberofsavedproperties > 0)
                            UtilityMethods.UpdateTableDataWithDefaults<Tb49, Tbl49>(cnn);

                        returnvalue = true;
                    }
                }


            }

            catch (SQLite.SQLiteException)
            {
                returnvalue = false;
            }
            catch (Exception)
            {
                returnvalue = false;
            }

            return returnvalue;

        }


        #endregion
        /// <summary>
        /// Creates this table and the log table when IsDatabasePresent accepts the path, and
        /// ignores any errors.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    DataCreateLibrary.CCLMETHODS.TB49(DatabaseName_AndPath);
                    LogPurchaseBulkItemsSplitMainService.CreateTable(DatabaseName_AndPath);
                }
                catch (SQLite.SQLiteException)
                {
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Returns an empty list after a failed check or an exception. Decoded rows then go through
        /// RemoveDefaultValueInStringProperties, but if one row throws, the rows before it are
        /// returned without that step.
        /// </summary>
        public List<PurchaseBulkItemsSplitMain> ReadData(string DatabaseName_AndPath)
        {
            List<PurchaseBulkItemsSplitMain> returndata = new List<PurchaseBulkItemsSplitMain>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var cnn = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        var data = cnn.Table<Tb49>().ToList();
                        if (data != null)
                        {
                            foreach (var item in data)
                            {
                                returndata.Add(Decrept(item));
                            }
                        }
                    }
                }
                UtilityMethods.RemoveDefaultValueInStringProperties(returndata);
            }
            catch (SQLite.SQLiteException)
            {
            }
            catch (Exception)
            {
            }
            return returndata;
        }

        /// <summary>
        /// Silently does nothing unless data is non-null, the path is non-empty, VoucherNo,
        /// PurchaseVocMain_PKey_ID and TotalAmount_Splitted are all above zero, and the table check
        /// passes. For example, a TotalAmount_Splitted of 0 or -5 writes nothing.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, PurchaseBulkItemsSplitMain data)
        {
            try
            {
                if (data != null && !string.IsNullOrEmpty(DatabaseName_AndPath) && data.VoucherNo > 0 && data.PurchaseVocMain_PKey_ID > 0 && data.TotalAmount_Splitted > 0 && ISTablePresent(DatabaseName_AndPath))
                {
                    using (var cnn = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // TableID is overwritten on every insert with the enum member's hash code,
                        // whatever the caller set.
                        data.TableID = AllTablesNameEnum.PurchaseBulkItemsSplit_Main.GetHashCode();
                        UtilityMethods.FillEmptyStringProperties(data);
                        _ = cnn.Insert(Encrept(data));

                        // The Tb49 returned by the query from UtilityMethods.LogQuery for this
                        // table is the row logged with Insert, and its R1 becomes the log's TbR1.
                        var logreturnProperty = cnn.FindWithQuery<Tb49>(UtilityMethods.LogQuery(TableName));
                        LogPurchaseBulkItemsSplitMainService.InsertOnSubmit(DatabaseName_AndPath, logreturnProperty, LogEnumValue.Insert);

                    }
                }
            }
            catch (SQLite.SQLiteException)
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses the same guards as InsertOnSubmit plus a positive primarykey, and a key with no
        /// matching row does nothing.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, PurchaseBulkItemsSplitMain data)
        {
            try
            {
                if (data != null && primarykey > 0 && !string.IsNullOrEmpty(DatabaseName_AndPath) && data.VoucherNo > 0 && data.PurchaseVocMain_PKey_ID > 0 && data.TotalAmount_Splitted > 0 && ISTablePresent(DatabaseName_AndPath))
                {
                    using (var cnn = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                    {

                        var getdata = cnn.Find<Tb49>(x => x.R1 == primarykey);
                        if (getdata != null)
                        {
                            UtilityMethods.FillEmptyStringProperties(data);
                            var table = Encrept(data);

                            // Only R3, R4, E1 and R5–R9 are replaced, while R1 and the stored
                            // TableID in R2 keep their values, so data.ID and data.TableID have no
                            // effect here.
                            getdata.R3 = table.R3;
                            getdata.R4 = table.R4;
                            getdata.E1 = table.E1;

                            getdata.R5 = table.R5;
                            getdata.R6 = table.R6;
                            getdata.R7 = table.R7;

                            getdata.R8 = table.R8;
                            getdata.R9 = table.R9;
                           

                            // The entry is logged before cnn.Update and from the row already
                            // changed, so it carries the new values. If the update then fails, the
                            // log entry stays.
                            LogPurchaseBulkItemsSplitMainService.InsertOnSubmit(DatabaseName_AndPath, getdata, LogEnumValue.Update);
                            _ = cnn.Update(getdata);
                        }
                    }
                }
            }
            catch (SQLite.SQLiteException)
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Needs a positive key and a usable table. The row is logged with Delete while it still
        /// exists and is then removed, and a missing row leads to no action.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (primarykey > 0 && !string.IsNullOrEmpty(DatabaseName_AndPath)
                    && ISTablePresent(DatabaseName_AndPath))
                {
                    using (var cnn = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        var data = cnn.Find<Tb49>(x => x.R1 == primarykey);
                        if (data != null)
                        {
                            LogPurchaseBulkItemsSplitMainService.InsertOnSubmit(DatabaseName_AndPath, data, LogEnumValue.Delete);

                            _ = cnn.Delete(data);
                        }
                    }
                }
            }
            catch (SQLite.SQLiteException)
            {
            }
            catch (Exception)
            {
            }
        }
    }
    #endregion
}
