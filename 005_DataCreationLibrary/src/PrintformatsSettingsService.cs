/*
 * Keeps one default print-format index per form in the encrypted SQLite table Tb35, for three
 * forms identified by the constants 1 to 3, with index 0 as the fallback. ISTablePresent checks
 * the column count and, on a mismatch, rebuilds the schema through CCLMETHODS.TB35 and then either
 * passes existing rows to UpdateTableDataWithDefaults or seeds the three default rows. ReadData
 * decrypts every row after that check. Each Get method picks the first row for its form and falls
 * back to index 0, and each Update method rewrites the encrypted R6 of that row or inserts a new
 * row when none exists.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;


namespace DataCreation_Library
{
    class PrintformatsSettingsService : IPrintFormatSettings, IDataAccessor<PrintformatsSettings>
    {

        /// <summary>
        /// Index 0 is both the index seeded for every form and what each Get method returns when
        /// the path is empty, nothing is read or the form has no row.
        /// </summary>
        internal const int forrmatDefultIndex_ConstID = 0;
        /// <summary>
        /// Form IDs 1 to 3 are stored in R5, and the Get and Update methods match rows on them.
        /// </summary>
        internal const int LedgerDetailDefaultFormat_ConstID = 1;
        internal const int InterestCalculatorDefaultFormat_ConstID = 2;
        internal const int NaamJamaDefaultFormat_ConstID = 3;
        /// <summary>
        /// Public property count of Tb35, inherited ones included; a Tb35 table with exactly this
        /// many columns needs no repair.
        /// </summary>
        static int GetTotalPropertiesCount { get; } = new Tb35().GetType().GetProperties().Length;
        static string TableName { get; } = new Tb35().GetType().Name;

        /// <summary>
        /// Builds the three seed rows, one per form ID, each with index 0, user 1, the given
        /// timestamp and a TableID taken from the AdminSettings member of AllTablesNameEnum.
        /// </summary>
        static List<Tb35> BasicSystemData_Insert(DateTime dateTime)
        {
            int tableID = AllTablesNameEnum.AdminSettings.GetHashCode();
            string CompayName = BasicsFixValuesInformation.Valnevex_CompanayName;
            List<PrintformatsSettings> data = new List<PrintformatsSettings>();
            data.Add(new PrintformatsSettings()
            {
                TableID = tableID,
                CreatedBy = CompayName,
                CreatedDate = dateTime,
                CreatedByUserID = 1,
                PrintFormatDefaultIndex = forrmatDefultIndex_ConstID,
                FormID_forPrintformat = LedgerDetailDefaultFormat_ConstID
            });
            data.Add(new PrintformatsSettings()
            {
                TableID = tableID,
                CreatedBy = CompayName,
                CreatedDate = dateTime,
                CreatedByUserID = 1,
                PrintFormatDefaultIndex = forrmatDefultIndex_ConstID,
                FormID_forPrintformat = InterestCalculatorDefaultFormat_ConstID
            });
            data.Add(new PrintformatsSettings()
            {
                TableID = tableID,
                CreatedBy = CompayName,
                CreatedDate = dateTime,
                CreatedByUserID = 1,
                PrintFormatDefaultIndex = forrmatDefultIndex_ConstID,
                FormID_forPrintformat = NaamJamaDefaultFormat_ConstID
            });
            // Encrypting here lets callers pass the list straight to InsertAll or InsertBasicData.
            List<Tb35> tbls = new List<Tb35>();
            foreach (var item in data)
            {
                tbls.Add(Encrept(item));
            }
            return tbls;
        }

        #region For Select-Multi Data From 'Tb35'

        /// <summary>
        /// Every column except R1 is encrypted from its text form; a null item yields a Tb35
        /// holding only its initial values.
        /// </summary>
        static Tb35 Encrept(PrintformatsSettings item)
        {
            Tb35 encrept = new Tb35();
            if (item != null)
            {
                encrept.R1 = item.ID;
                encrept.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                encrept.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                encrept.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                encrept.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                encrept.R5 = UtilityMethods.Encreipt(item.FormID_forPrintformat.ToString());
                encrept.R6 = UtilityMethods.Encreipt(item.PrintFormatDefaultIndex.ToString());
                // The columns with no setting behind them each hold the encrypted DefaultValue.
                encrept.E2 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encrept.E3 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encrept.E4 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encrept.E5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encrept.E6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encrept.E7 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encrept.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encrept.E9 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encrept.E10 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            }
            return encrept;
        }

        /// <summary>
        /// Reverses Encrept for R1 to R6 and E1; E2 to E10 are not read, and a null row gives
        /// default values.
        /// </summary>
        static PrintformatsSettings Decrept(Tb35 item)
        {
            PrintformatsSettings decreipt = new PrintformatsSettings();
            if (item != null)
            {
                decreipt.ID = item.R1;
                decreipt.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                decreipt.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                decreipt.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                decreipt.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                decreipt.FormID_forPrintformat = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                decreipt.PrintFormatDefaultIndex = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R6));

            }
            return decreipt;
        }

        #endregion
        #region  Unwanted-Functions
        public void InsertOnSubmit(string DatabaseName_AndPath, PrintformatsSettings data)
        {
        }

        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, PrintformatsSettings data)
        {
        }

        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
        }
        #endregion

        /// <summary>
        /// Returns true whenever the repair path completes, without counting the columns again.
        /// Example: a database with no Tb35 table gives a count of 0, so TB35 creates the table and
        /// the three seed rows are inserted; a table with some but not all columns keeps its rows,
        /// which are passed to UpdateTableDataWithDefaults.
        /// </summary>
        bool ISTablePresent(string DatabaseName_AndPath)
        {
            // Nothing is created when IsDatabasePresent rejects the path.
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                return false;
            }
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    int counts = conn.GetTableInfo(TableName).Count();
                    if (counts == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    else
                    {
                        DataCreateLibrary.CCLMETHODS.TB35(DatabaseName_AndPath);
                        // Rows already present mean the table existed with a different layout, so
                        // they are kept rather than reseeded.
                        if (counts > 0)
                        {
                            UtilityMethods.UpdateTableDataWithDefaults<Tb35>(conn);
                        }
                        else
                        {
                            // InsertBasicData receives the three rows from BasicSystemData_Insert,
                            // stamped with the current time.
                            UtilityMethods.InsertBasicData(conn, BasicSystemData_Insert(DateTime.Now));
                        }

                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the count, the rebuild or the data step reports the table as
                // absent.
                return false;
            }

        }

        /// <summary>
        /// Creates the table and inserts the three seed rows in one transaction without checking
        /// what the table already holds; the Get methods use the first row they find for each form.
        /// Nothing happens when IsDatabasePresent rejects the path, and errors are swallowed.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    DataCreateLibrary.CCLMETHODS.TB35(DatabaseName_AndPath);
                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        conn.InsertAll(BasicSystemData_Insert(dateTime), true);

                    }
                }
                catch (SQLiteException ex)
                { }
                catch (Exception ex)
                { }
            }
        }

        /// <summary>
        /// The table check can create and seed the table as a side effect, so the first read of a
        /// database without Tb35 returns three rows with index 0. An error returns whatever was
        /// decoded before it, possibly an empty list.
        /// </summary>
        public List<PrintformatsSettings> ReadData(string DatabaseName_AndPath)
        {
            List<PrintformatsSettings> finalresult = new List<PrintformatsSettings>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tb35> tbl = conn.Table<Tb35>().ToList();
                        if (tbl != null)
                        {
                            foreach (var item in tbl)
                            {
                                finalresult.Add(Decrept(item));
                            }
                        }
                    }
                }
                // Applied to every result, including an empty list, before it is returned.
                UtilityMethods.RemoveDefaultValueInStringProperties(finalresult);
            }
            catch (SQLiteException ex)
            {
            }
            catch (Exception ex)
            {
            }
            return finalresult;
        }

        /// <summary>
        /// Example: an empty path, no rows, or no row with form ID 1 all give 0; a row for form 1
        /// holding index 2 gives 2. If several rows match, the first one read wins.
        /// </summary>
        public int GetLedgerDetail_Defaultformat(string DatabaseName_AndPath)
        {
            if (string.IsNullOrEmpty(DatabaseName_AndPath))
            {
                return forrmatDefultIndex_ConstID;
            }
            try
            {
                List<PrintformatsSettings> data = ReadData(DatabaseName_AndPath);
                if (data.Count == 0)
                    return forrmatDefultIndex_ConstID;

                PrintformatsSettings result = data.FirstOrDefault(x => x.FormID_forPrintformat == LedgerDetailDefaultFormat_ConstID);
                return result?.PrintFormatDefaultIndex ?? forrmatDefultIndex_ConstID;
            }
            catch (SQLiteException ex)
            {
                return forrmatDefultIndex_ConstID;
            }
        }
        /// <summary>
        /// Does nothing for an empty path or a failed table check; otherwise ReadData repeats that
        /// check before looking up the ledger row.
        /// </summary>
        public void Update_LedgerDetail_Defaultformat(string DatabaseName_AndPath, int Value)
        {
            if (string.IsNullOrEmpty(DatabaseName_AndPath) || !ISTablePresent(DatabaseName_AndPath))
            {
                return;
            }
            // Only SQLiteException is caught here; other exception types reach the caller.
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    PrintformatsSettings result = ReadData(DatabaseName_AndPath).FirstOrDefault(x => x.FormID_forPrintformat == LedgerDetailDefaultFormat_ConstID);
                    if (result != null)
                    {
                        // The row is fetched again by its plain R1 key so that only R6 changes,
                        // re-encrypted from the new value; if Find returns nothing, nothing is
                        // written.
                        Tb35 respond = conn.Find<Tb35>(result.ID);
                        if (respond != null)
                        {
                            respond.R6 = UtilityMethods.Encreipt(Value.ToString());
                            conn.Update(respond);
                        }
                    }
                    else
                    {
                        // With no ledger row yet, a new one is inserted with TableID 35 and the
                        // given index.
                        PrintformatsSettings data = new PrintformatsSettings()
                        {
                            TableID = 35,
                            CreatedBy = BasicsFixValuesInformation.Valnevex_CompanayName,
                            CreatedDate = DateTime.Now,
                            CreatedByUserID = 1,
                            FormID_forPrintformat = LedgerDetailDefaultFormat_ConstID,
                            PrintFormatDefaultIndex = Value
                        };
                        conn.Insert(Encrept(data));
                    }
                }
            }
            catch (SQLiteException ex)
            {
            }

        }

        /// <summary>
        /// Same lookup as GetLedgerDetail_Defaultformat, for form ID 2.
        /// </summary>
        public int GetInterstCalculator_Defaultformat(string DatabaseName_AndPath)
        {
            if (string.IsNullOrEmpty(DatabaseName_AndPath))
            {
                return forrmatDefultIndex_ConstID;
            }
            try
            {
                List<PrintformatsSettings> data = ReadData(DatabaseName_AndPath);
                if (data.Count == 0)
                    return forrmatDefultIndex_ConstID;

                PrintformatsSettings result = data.FirstOrDefault(x => x.FormID_forPrintformat == InterestCalculatorDefaultFormat_ConstID);
                return result?.PrintFormatDefaultIndex ?? forrmatDefultIndex_ConstID;
            }
            catch (SQLiteException ex)
            {
                return forrmatDefultIndex_ConstID;
            }
        }
        /// <summary>
        /// Same steps as Update_LedgerDetail_Defaultformat, for form ID 2: rewrite R6 of the
        /// existing row or insert a new row with TableID 35.
        /// </summary>
        public void Update_InterstCalculator_Defaultformat(string DatabaseName_AndPath, int Value)
        {
            if (string.IsNullOrEmpty(DatabaseName_AndPath) || !ISTablePresent(DatabaseName_AndPath))
            {
                return;
            }
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    PrintformatsSettings result = ReadData(DatabaseName_AndPath).FirstOrDefault(x => x.FormID_forPrintformat == InterestCalculatorDefaultFormat_ConstID);
                    if (result != null)
                    {
                        Tb35 respond = conn.Find<Tb35>(result.ID);
                        if (respond != null)
                        {
                            respond.R6 = UtilityMethods.Encreipt(Value.ToString());
                            conn.Update(respond);
                        }
                    }
                    else
                    {
                        PrintformatsSettings data = new PrintformatsSettings()
                        {
                            TableID = 35,
                            CreatedBy = BasicsFixValuesInformation.Valnevex_CompanayName,
                            CreatedDate = DateTime.Now,
                            CreatedByUserID = 1,
                            FormID_forPrintformat = InterestCalculatorDefaultFormat_ConstID,
                            PrintFormatDefaultIndex = Value
                        };
                        conn.Insert(Encrept(data));
                    }
                }
            }
            catch (SQLiteException ex)
            {
            }
        }

        /// <summary>
        /// Same lookup as GetLedgerDetail_Defaultformat, for form ID 3.
        /// </summary>
        public int GetNaamJamaUI_Defaultformat(string DatabaseName_AndPath)
        {
            if (string.IsNullOrEmpty(DatabaseName_AndPath))
            {
                return forrmatDefultIndex_ConstID;
            }
            try
            {
                List<PrintformatsSettings> data = ReadData(DatabaseName_AndPath);
                if (data.Count == 0)
                    return forrmatDefultIndex_ConstID;

                PrintformatsSettings result = data.FirstOrDefault(x => x.FormID_forPrintformat == NaamJamaDefaultFormat_ConstID);
                return result?.PrintFormatDefaultIndex ?? forrmatDefultIndex_ConstID;
            }
            catch (SQLiteException ex)
            {
                return forrmatDefultIndex_ConstID;
            }
        }
        /// <summary>
        /// Same steps as Update_LedgerDetail_Defaultformat, for form ID 3; only SQLiteException is
        /// caught.
        /// </summary>
        public void Update_NaamJamaUI_Defaultformat(string DatabaseName_AndPath, int Value)
        {
            if (string.IsNullOrEmpty(DatabaseName_AndPath) || !ISTablePresent(DatabaseName_AndPath))
            {
                return;
            }
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    PrintformatsSettings result = ReadData(DatabaseName_AndPath).FirstOrDefault(x => x.FormID_forPrintformat == NaamJamaDefaultFormat_ConstID);
                    if (result != null)
                    {
                        Tb35 respond = conn.Find<Tb35>(result.ID);
                        if (respond != null)
                        {
                            // Example: a Value of 4 stores Encreipt("4") in R6, and the next
                            // GetNaamJamaUI_Defaultformat call returns 4.
                            respond.R6 = UtilityMethods.Encreipt(Value.ToString());
                            conn.Update(respond);
                        }
                    }
                    else
                    {
                        PrintformatsSettings data = new PrintformatsSettings()
                        {
                            TableID = 35,
                            CreatedBy = BasicsFixValuesInformation.Valnevex_CompanayName,
                            CreatedDate = DateTime.Now,
                            CreatedByUserID = 1,
                            FormID_forPrintformat = NaamJamaDefaultFormat_ConstID,
                            PrintFormatDefaultIndex = Value
                        };
                        conn.Insert(Encrept(data));
                    }
                }
            }
            catch (SQLiteException ex)
            {
            }
        }
    }
}
