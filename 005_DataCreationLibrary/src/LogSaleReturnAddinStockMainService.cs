/*
 * Appends one encrypted copy of a sale-return header row to its log table, tagged with the
 * operation, but only after the table check succeeds. Any exception is swallowed, so a failed log
 * write leaves no trace for the caller.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    internal partial class LogSaleReturnAddinStockMainService
    {
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb47 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var db = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        db.Insert(Encrept(data, value));
                    }
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }
        }
    }
}
