/*
 * Moves journal voucher headers between the typed JournalVocMain that callers use and the
 * all-string Tb12 row stored through SQLite, and runs create, read, insert, update and delete on
 * that table. Encrept passes every field through UtilityMethods.Encreipt except the key R1, which
 * stays plain so rows can be matched by it; Decrept reverses the mapping on read. Each data
 * operation first calls ISTablePresent, which compares the table's column count with Tb12's
 * property count and rebuilds the table when they differ. Every insert, update and delete also
 * writes a row through LogJournalVocMainService, tagged with the matching LogEnumValue.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    /// <summary>
    /// Stored form of a voucher header: Encrept puts voucher number, date, debit total and credit
    /// total in R5 to R8, while E2 to E10 only ever get BasicsFixValuesInformation.DefaultValue and
    /// are never read back. Adding or removing a property changes GetTotalPropertiesCount and makes
    /// ISTablePresent rebuild the table.
    /// </summary>
    internal class Tb12 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
    }
    /// <summary>
    /// Shared fields from CommanFeilds map to R1 to R4 and E1 of Tb12.
    /// </summary>
    public class JournalVocMain : CommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public decimal DebitAmountTotal { get; set; }
        public decimal CreditAmountTotal { get; set; }
    }
    internal class JournalVocMainService : IDataAccessor<JournalVocMain>
    {
        /// <summary>
        /// Each value is turned to text with ToString and passed through Encreipt, so VoucherNo 12
        /// is stored as the Encreipt result of "12". A null item yields a Tb12 holding only its
        /// defaults.
        /// </summary>
        static Tb12 Encrept(JournalVocMain item)
        {
            Tb12 _Tbl12Item = new();

            if (item != null)
            {
                // ID is copied unchanged so Find can compare R1 with a plain integer key.
                _Tbl12Item.R1 = item.ID;
                _Tbl12Item.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                _Tbl12Item.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                _Tbl12Item.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                _Tbl12Item.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                _Tbl12Item.R5 = UtilityMethods.Encreipt(item.VoucherNo.ToString());
                _Tbl12Item.R6 = UtilityMethods.Encreipt(item.VoucherDate.ToString());
                _Tbl12Item.R7 = UtilityMethods.Encreipt(item.DebitAmountTotal.ToString());
                _Tbl12Item.R8 = UtilityMethods.Encreipt(item.CreditAmountTotal.ToString());
                _Tbl12Item.E2 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                _Tbl12Item.E3 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                _Tbl12Item.E4 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                _Tbl12Item.E5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                _Tbl12Item.E6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                _Tbl12Item.E7 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                _Tbl12Item.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                _Tbl12Item.E9 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                _Tbl12Item.E10 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            }

            return _Tbl12Item;
        }
        /// <summary>
        /// Each column goes through Decreipt and then the matching Convert_To helper; E2 to E10 are
        /// not read. A null row gives default values, such as VoucherNo 0.
        /// </summary>
        static JournalVocMain Decrept(Tb12? item)
        {
            JournalVocMain _Tb12 = new();

            if (item != null)
            {
                _Tb12.ID = item.R1;
                _Tb12.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                _Tb12.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                _Tb12.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                _Tb12.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                _Tb12.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                _Tb12.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                _Tb12.DebitAmountTotal = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R7));
                _Tb12.CreditAmountTotal = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R8));
            }

            return _Tb12;
        }

        /// <summary>
        /// False means the database file is missing or an exception occurred, and every caller then
        /// skips its work.
        /// </summary>
        static bool ISTablePresent(string DatabaseName_AndPath)
        {
            //return if database file is not present 
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath) == false)
            {
                return false;
            }

            try
            {
                using (SQLiteConnection conn = new(DatabaseName_AndPath, true))
                {
                    // GetTableInfo lists the columns, so the count is 0 for a missing table and
                    // differs from GetTotalPropertiesCount when Tb12 gained or lost a property.
                    int CountProperties = conn.GetTableInfo(TableName).Count();

                    if (CountProperties == GetTotalPropertiesCount)
                        return true;

                    //create Table with updated records
                    DataCreateLibrary.CCLMETHODS.TB12(DatabaseName_AndPath);

                    LogJournalVocMainService.CreateTable(DatabaseName_AndPath);

                    // A non-zero count means an older table already existed, so
                    // UpdateTableDataWithDefaults runs for Tb12 and Tbl12; a freshly created table
                    // skips it.
                    if (CountProperties > 0)
                    {
                        //update in the lastest table to latest table
                        UtilityMethods.UpdateTableDataWithDefaults<Tb12, Tbl12>(conn);
                    }
                    return true;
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
        /// Does nothing when the database file is missing, and swallows every exception, so it
        /// never throws.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath) == false)
            {
                return;
            }

            try
            {
                //create Table in database if not exist
                DataCreateLibrary.CCLMETHODS.TB12(DatabaseName_AndPath);

                //Create Lod Data table and its field
                LogJournalVocMainService.CreateTable(DatabaseName_AndPath);
            }
            catch (SQLiteException)
            {

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The list is empty when the table is unavailable; because every exception is caught, a
        /// failure while decoding returns the rows read so far without the default-value cleanup.
        /// </summary>
        public List<JournalVocMain> ReadData(string DatabaseName_AndPath)
        {
            List<JournalVocMain> _List_Tb12 = new();

            try
            {
                if (ISTablePresent(DatabaseName_AndPath) == true)
                {
                    using (SQLiteConnection conn = new(DatabaseName_AndPath, true))
                    {
                        List<Tb12> TblUesItem = conn.Table<Tb12>().ToList();

                        foreach (var usritem in TblUesItem)
                        {
                            _List_Tb12.Add(Decrept(usritem));
                        }
                    }
                }
                //clean the data of data
                UtilityMethods.RemoveDefaultValueInStringProperties<JournalVocMain>(_List_Tb12);
            }
            catch (SQLiteException)
            {
            }
            catch (Exception)
            {
            }
            return _List_Tb12;
        }
        /// <summary>
        /// Nothing is written unless data is non-null, the path is non-empty, the table is
        /// confirmed and VoucherNo, DebitAmountTotal and CreditAmountTotal are all above zero; a
        /// voucher with debit 500 and credit 0 is dropped without error. SQLite errors are
        /// rethrown, others swallowed.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, JournalVocMain? data)
        {
            try
            {
                if (data != null && !string.IsNullOrEmpty(DatabaseName_AndPath) && ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection conn = new(DatabaseName_AndPath, true))
                    {
                        // After the insert, the row returned by the LogQuery query is what gets
                        // logged, so its R1 becomes the log's TbR1.
                        if (data.VoucherNo > 0 && data.DebitAmountTotal > 0 && data.CreditAmountTotal > 0)
                        {
                            // Any TableID set by the caller is replaced; for an int-based enum
                            // GetHashCode returns the member's numeric value.
                            data.TableID = AllTablesNameEnum.JournalVoucherMain.GetHashCode();

                            // Its read-side counterpart is RemoveDefaultValueInStringProperties in
                            // ReadData.
                            UtilityMethods.FillEmptyStringProperties<JournalVocMain>(data);

                            //insert data
                            conn.Insert(Encrept(data));

                            //get currenty id

                            var LastItem = conn.FindWithQuery<Tb12>(UtilityMethods.LogQuery(TableName));

                            //make entry in the Log_Tb12 database
                            LogJournalVocMainService.InsertOnSubmit(DatabaseName_AndPath, LastItem, LogEnumValue.Insert);

                        }
                    }
                }

            }
            catch (SQLiteException)
            {
                throw;
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Uses the same checks as InsertOnSubmit plus primarykey above 0, and returns without
        /// change when no row has that R1. Only R3, R4, E1 and R5 to R8 are replaced, so data.ID,
        /// data.TableID and E2 to E10 on the stored row are left as they were.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, JournalVocMain? data)
        {
            try
            {
                if (data != null)
                {
                    if (primarykey > 0)
                    {
                        if (!string.IsNullOrEmpty(DatabaseName_AndPath))
                        {
                            if (data.VoucherNo > 0 && data.DebitAmountTotal > 0 && data.CreditAmountTotal > 0)
                            {
                                if (ISTablePresent(DatabaseName_AndPath))
                                {
                                    using SQLiteConnection conn = new(DatabaseName_AndPath, true);
                                    Tb12? find = conn.Find<Tb12>(x => x.R1 == primarykey);
                                    if (find != null)
                                    {
                                        UtilityMethods.FillEmptyStringProperties<JournalVocMain>(data);

                                        // Encrept only supplies encoded values; the fields are
                                        // copied one by one onto the found row.
                                        Tb12 _Tb12 = Encrept(data);
                                        find.R3 = _Tb12.R3;
                                        find.R4 = _Tb12.R4;
                                        find.E1 = _Tb12.E1;
                                        find.R5 = _Tb12.R5;
                                        find.R6 = _Tb12.R6;
                                        find.R7 = _Tb12.R7;
                                        find.R8 = _Tb12.R8;


                                        //make entry in the Log_Tb12 database
                                        LogJournalVocMainService.InsertOnSubmit(DatabaseName_AndPath, find, LogEnumValue.Update);

                                        // The log entry above is written first, with the new
                                        // values and through its own connection, then the row is
                                        // saved.
                                        conn.Update(find);
                                    }
                                }
                            }
                        }

                    }

                }

            }
            catch (SQLiteException)
            {
                throw;
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Logs the whole row with LogEnumValue.Delete before removing it. Returns quietly for an
        /// empty path, a key of 0 or less, an unavailable table or no matching row; SQLite errors
        /// are rethrown.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (!string.IsNullOrEmpty(DatabaseName_AndPath) && primarykey > 0 && ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection conn = new(DatabaseName_AndPath, true);
                    Tb12? find = conn.Find<Tb12>(x => x.R1 == primarykey);

                    if (find != null)
                    {
                        //make entry in the Log_Tb12 database
                        LogJournalVocMainService.InsertOnSubmit(DatabaseName_AndPath, find, LogEnumValue.Delete);

                        //delete voucher
                        conn.Delete(find);

                    }
                }

            }
            catch (SQLiteException)
            {
                throw;
            }
            catch (Exception)
            {
            }
            finally
            {
                using SQLiteConnection conn = new(DatabaseName_AndPath, true);
            }
        }

        /// <summary>
        /// Counts public properties, inherited ones included, for comparison with the live column
        /// count.
        /// </summary>
        static int GetTotalPropertiesCount { get; } = new Tb12().GetType().GetProperties().Length;
        static string TableName { get; } = new Tb12().GetType().Name;
    }
}
