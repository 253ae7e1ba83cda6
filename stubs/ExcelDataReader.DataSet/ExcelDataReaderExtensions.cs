// Stand-in for ExcelDataReader.DataSet (not served here), written from the program's call: AsDataSet reads every sheet of the served ExcelDataReader's reader into a DataSet.
using System;
using System.Data;

namespace ExcelDataReader
{
    /// <summary>How each sheet becomes a table.</summary>
    public class ExcelDataTableConfiguration
    {
        /// <summary>When set, the sheet's first row gives the column names instead of a row.</summary>
        public bool UseHeaderRow { get; set; }
    }

    public class ExcelDataSetConfiguration
    {
        /// <summary>Asked once per sheet, with the reader on that sheet.</summary>
        public Func<IExcelDataReader, ExcelDataTableConfiguration> ConfigureDataTable { get; set; }
    }

    public static class ExcelDataReaderExtensions
    {
        /// <summary>
        /// One table per sheet, named after the sheet, with a column per field and a row per
        /// sheet row. Columns with no header name (or none asked for) are named Column1, Column2, ...
        /// </summary>
        public static DataSet AsDataSet(this IExcelDataReader self, ExcelDataSetConfiguration configuration)
        {
            var dataSet = new DataSet();
            self.Reset();
            do
            {
                ExcelDataTableConfiguration tableConfiguration =
                    configuration?.ConfigureDataTable?.Invoke(self) ?? new ExcelDataTableConfiguration();
                var table = new DataTable(self.Name);
                bool first = true;
                while (self.Read())
                {
                    if (first)
                    {
                        for (int i = 0; i < self.FieldCount; i++)
                        {
                            string name = tableConfiguration.UseHeaderRow ? Convert.ToString(self.GetValue(i)) : null;
                            // An empty or repeated header name takes the table's own next name.
                            table.Columns.Add(string.IsNullOrEmpty(name) || table.Columns.Contains(name) ? null : name, typeof(object));
                        }
                        first = false;
                        if (tableConfiguration.UseHeaderRow)
                        {
                            continue;
                        }
                    }
                    var values = new object[table.Columns.Count];
                    for (int i = 0; i < values.Length && i < self.FieldCount; i++)
                    {
                        values[i] = self.GetValue(i) ?? DBNull.Value;
                    }
                    table.Rows.Add(values);
                }
                dataSet.Tables.Add(table);
            }
            while (self.NextResult());
            return dataSet;
        }
    }
}
