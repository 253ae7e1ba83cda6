/*
 * Stores opening-stock entries in the Tb42 table and mirrors each change into the Tbl42 log
 * through LogOpeningStockAddService. Models pass through Encrept on the way in, where every field
 * but the key and picture becomes encoded text, and through Decrept on the way out. Each public
 * method first calls ISTablePresent, which builds or repairs both tables when the column count
 * differs from Tb42's property count. Insert logs the row after writing it, while update and
 * delete log it before saving or removing it. Errors are written to Debug output instead of being
 * thrown.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using DataCreateLibrary;

namespace DataCreation_Library
{
    internal class OpeningStockAddService : IDataAccessor<OpeningStockAdd>
    {
        /// <summary>
        /// Maps a model onto a Tb42 row: each value is turned to text with ToString, encoded, and
        /// placed in E1 or R2–R22; ID goes to R1 unencoded and Picture to R23 as is. A null model
        /// gives a Tb42 with its initial values.
        /// </summary>
        private static Tb42 Encrept(OpeningStockAdd item)
        {
            Tb42 temp = new Tb42();
            if (item != null)
            {
                // Left plain because R1 is the key matched by Find in UpdateOnSubmit and
                // DeleteOnSubmit.
                temp.R1 = item.ID;
                temp.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                temp.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                temp.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                temp.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());

                temp.R5 = UtilityMethods.Encreipt(item.ItemID.ToString());
                temp.R6 = UtilityMethods.Encreipt(item.GodownID.ToString());
                temp.R7 = UtilityMethods.Encreipt(item.GodownRackID.ToString());
                temp.R8 = UtilityMethods.Encreipt(item.ItemSizeID.ToString());
                temp.R9 = UtilityMethods.Encreipt(item.ItemColorID.ToString());
                temp.R10 = UtilityMethods.Encreipt(item.Quantity.ToString());
                temp.R11 = UtilityMethods.Encreipt(item.Rate.ToString());
                temp.R12 = UtilityMethods.Encreipt(item.AmountPrice.ToString());
                temp.R13 = UtilityMethods.Encreipt(item.SaleRate.ToString());
                temp.R14 = UtilityMethods.Encreipt(item.MRPAmount.ToString());
                temp.R15 = UtilityMethods.Encreipt(item.Barcode_MainNumber_ID.ToString());
                temp.R16 = UtilityMethods.Encreipt(item.UserBarcodeNumber.ToString());
                temp.R17 = UtilityMethods.Encreipt(item.BatchNo.ToString());
                temp.R18 = UtilityMethods.Encreipt(item.SerialNo1.ToString());
                temp.R19 = UtilityMethods.Encreipt(item.SerialNo2.ToString());
                temp.R20 = UtilityMethods.Encreipt(item.MfgDate.ToString());
                temp.R21 = UtilityMethods.Encreipt(item.ExpDate.ToString());
                temp.R22 = UtilityMethods.Encreipt(item.Narration.ToString());
                temp.R23 = item.Picture;
            }
            return temp;
        }
        /// <summary>
        /// Reverse of Encrept: decodes each text column and converts it back with the converter for
        /// the property's type. For example, UserBarcodeNumber is written from a long into R16 and
        /// read back through Convert_ToInt64.
        /// </summary>
        private static OpeningStockAdd Decrept(Tb42 item)
        {
            OpeningStockAdd temp = new OpeningStockAdd();
            if (item != null)
            {
                temp.ID = item.R1;
                temp.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                temp.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                temp.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                temp.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));

                temp.ItemID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                temp.GodownID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R6));
                temp.GodownRackID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                temp.ItemSizeID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R8));
                temp.ItemColorID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R9));
                temp.Quantity = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R10));
                temp.Rate = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R11));
                temp.AmountPrice = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R12));
                temp.SaleRate = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R13));
                temp.MRPAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R14));
                temp.Barcode_MainNumber_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R15));
                temp.UserBarcodeNumber = UtilityMethods.Convert_ToInt64(UtilityMethods.Decreipt(item.R16));
                temp.BatchNo = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R17));
                temp.SerialNo1 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R18));
                temp.SerialNo2 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R19));
                temp.MfgDate = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R20));
                temp.ExpDate = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R21));
                temp.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R22));
                temp.Picture = item.R23;
            }
            return temp;
        }
        /// <summary>
        /// Expected column count for Tb42, inherited public properties included; adding or removing
        /// a property makes ISTablePresent rebuild the schema on the next call.
        /// </summary>
        private static readonly int GetTotalPropertiesCount = new Tb42().GetType().GetProperties().Length;
        private static readonly string TableName = new Tb42().GetType().Name;
        internal static int SystemRecordsValues { get; set; } = 0;

        /// <summary>
        /// Returns false only when the database is absent or an exception occurs. Example: a
        /// database with no Tb42 table reports 0 columns, both tables are created, the defaults
        /// step is skipped because the count was 0, and true is returned.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
                return false;

            try
            {
                using SQLiteConnection connection = new(DatabaseName_AndPath, true);
                int currentPropertyCount = connection.GetTableInfo(TableName).Count();
                if (currentPropertyCount == GetTotalPropertiesCount)
                    return true;

                // Update table schema if property count has changed
                CCLMETHODS.TB42(DatabaseName_AndPath);

                // Builds the log table in the same pass; a count above 0 means the table existed
                // with another layout, so UpdateTableDataWithDefaults then runs over the open
                // connection for Tb42 and Tbl42.
                LogOpeningStockAddService.CreateTable(DatabaseName_AndPath);
                // If there are existing records, update them with default values
                if (currentPropertyCount > 0)
                    UtilityMethods.UpdateTableDataWithDefaults<Tb42, Tbl42>(connection);

                // True is returned without recounting the columns after the rebuild.
                return true;
            }
            catch (SQLiteException error)
            {
                Debug.WriteLine(error.Message);
                return false;
            }
            catch (Exception error)
            {
                Debug.WriteLine(error.Message);
                return false;
            }
        }

        /// <summary>
        /// Creates the main and log tables only when the database is present; errors go to Debug
        /// output.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    CCLMETHODS.TB42(DatabaseName_AndPath);
                    LogOpeningStockAddService.CreateTable(DatabaseName_AndPath);
                }
                catch (SQLiteException error)
                {
                    Debug.WriteLine(error.Message);
                }
                catch (Exception error)
                {
                    Debug.WriteLine(error.Message);
                }
            }
        }

        /// <summary>
        /// Returns an empty list when the table check fails; on an exception the list holds only
        /// the entries decoded before it.
        /// </summary>
        public List<OpeningStockAdd> ReadData(string DatabaseName_AndPath)
        {
            List<OpeningStockAdd> sizeCreationLibraries = new List<OpeningStockAdd>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection connection = new(DatabaseName_AndPath, true);
                    var values = connection.Table<Tb42>().ToList();
                    if (values != null)
                    {
                        foreach (var item in values)
                        {
                            sizeCreationLibraries.Add(Decrept(item));
                        }
                    }
                }
                // Runs on the decoded list even when it is empty; writes send the model through
                // FillEmptyStringProperties instead.
                UtilityMethods.RemoveDefaultValueInStringProperties<OpeningStockAdd>(sizeCreationLibraries);
            }
            catch (SQLiteException error)
            {
                Debug.WriteLine(error.Message);
            }
            catch (Exception error)
            {
                Debug.WriteLine(error.Message);
            }
            return sizeCreationLibraries;
        }

        /// <summary>
        /// Writes only when the model is not null, the path is not empty, the listed IDs, Quantity,
        /// Rate, AmountPrice and both barcode values are above 0, and the table check passes;
        /// otherwise nothing happens and nothing is reported. SaleRate, MRPAmount, ItemSizeID and
        /// ItemColorID may be 0. ISTablePresent comes last in the condition, so invalid data never
        /// opens the database.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, OpeningStockAdd data)
        {
            try
            {
                if (data != null && !string.IsNullOrEmpty(DatabaseName_AndPath) &&
            data.ItemID > 0 &&
            data.GodownID > 0 &&
            data.GodownRackID > 0 &&
            data.Quantity > 0 &&
            data.Rate > 0 &&
            data.AmountPrice > 0 &&
            data.Barcode_MainNumber_ID > 0 &&
            data.UserBarcodeNumber > 0 &&
            ISTablePresent(DatabaseName_AndPath))

                {
                    using SQLiteConnection connection = new(DatabaseName_AndPath, true);
                    // Overwrites any TableID the caller set, so every stored row carries the
                    // OpeningStockAdd table number.
                    data.TableID = (int)AllTablesNameEnum.OpeningStockAdd;
                    // Changes the caller's object too, since data is the same instance.
                    UtilityMethods.FillEmptyStringProperties<OpeningStockAdd>(data); // Fill out any pending strings
                    connection.Insert(Encrept(data));
                    // Get the exact primary key of the row in db. because of transtarion SQL.Insert cationen not return acutal primary key.
                    Tb42 GetPrimarykey = connection.FindWithQuery<Tb42>(UtilityMethods.LogQuery(TableName));
                    // Logs the row fetched back from the table, not the model, so the entry copies
                    // the stored encoded values and that row's R1.
                    LogOpeningStockAddService.InsertOnSubmit(DatabaseName_AndPath, GetPrimarykey, LogEnumValue.Insert);
                }


            }
            catch (SQLiteException error)
            {
                Debug.WriteLine(error.Message);
            }
            catch (Exception error)
            {
                Debug.WriteLine(error.Message);
            }
        }

        /// <summary>
        /// Same checks as InsertOnSubmit plus primarykey above 0; when no row has R1 equal to
        /// primarykey, nothing changes.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, OpeningStockAdd data)
        {
            try
            {
                if (data != null && primarykey > 0 && !string.IsNullOrEmpty(DatabaseName_AndPath) && data.ItemID > 0 &&
            data.GodownID > 0 &&
            data.GodownRackID > 0 &&
            data.Quantity > 0 &&
            data.Rate > 0 &&
            data.AmountPrice > 0 &&
            data.Barcode_MainNumber_ID > 0 &&
            data.UserBarcodeNumber > 0 && ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection connection = new(DatabaseName_AndPath, true);
                    var row = connection.Find<Tb42>(x => x.R1 == primarykey);
                    if (row != null)
                    {
                        UtilityMethods.FillEmptyStringProperties<OpeningStockAdd>(data); // Fill out any pending strings
                        Tb42? tableData = Encrept(data);
                        // R1 and R2 are not copied, so the stored key and TableID stay as they
                        // were; every other column takes the new encoded value.
                        row.R3 = tableData.R3; row.R4 = tableData.R4; row.E1 = tableData.E1;

                        row.R5 = tableData.R5; row.R6 = tableData.R6; row.R7 = tableData.R7; row.R8 = tableData.R8; row.R9 = tableData.R9;
                        row.R10 = tableData.R10; row.R11 = tableData.R11; row.R12 = tableData.R12; row.R13 = tableData.R13; row.R14 = tableData.R14;
                        row.R15 = tableData.R15; row.R16 = tableData.R16; row.R17 = tableData.R17; row.R18 = tableData.R18; row.R19 = tableData.R19;
                        row.R20 = tableData.R20; row.R21 = tableData.R21; row.R22 = tableData.R22; row.R23 = tableData.R23;


                        // The entry is written from the edited row before connection.Update saves
                        // it, so it records the new values.
                        LogOpeningStockAddService.InsertOnSubmit(DatabaseName_AndPath, row, LogEnumValue.Update);
                        connection.Update(row);
                    }
                }
            }
            catch (SQLiteException error)
            {
                Debug.WriteLine(error.Message);
            }
            catch (Exception error)
            {
                Debug.WriteLine(error.Message);
            }
        }

        /// <summary>
        /// Needs only a key above 0, a path and a present table; a key with no matching row does
        /// nothing.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (primarykey > 0 && !string.IsNullOrEmpty(DatabaseName_AndPath) && ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection connection = new(DatabaseName_AndPath, true);
                    var row = connection.Find<Tb42>(x => x.R1 == primarykey);
                    if (row != null)
                    {
                        // Logged before the delete, while the row's values are still in hand.
                        LogOpeningStockAddService.InsertOnSubmit(DatabaseName_AndPath, row, LogEnumValue.Delete);
                        connection.Delete(row);
                    }
                }
            }
            catch (SQLiteException error)
            {
                Debug.WriteLine(error.Message);
            }
            catch (Exception error)
            {
                Debug.WriteLine(error.Message);
            }
        }
    }
}
