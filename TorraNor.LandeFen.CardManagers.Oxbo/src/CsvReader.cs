/*
 * Loads a whole CSV file into a DataTable with one string column per header and one row per
 * record, storing null fields as DBNull. Lines that fail to parse are skipped instead of thrown.
 */
using LumenWorks.Framework.IO.Csv;
using System;
using System.Data;
using System.IO;
using System.Linq;

internal static class CsvReader
{
    public static DataTable Read(string csvFile)
    {
        using (var csv = new LumenWorks.Framework.IO.Csv.CsvReader(new StreamReader(File.Open(csvFile, FileMode.Open, FileAccess.Read, FileShare.Read)), true)
        { DefaultParseErrorAction = ParseErrorAction.AdvanceToNextLine })
        {
            var dt = new DataTable();

            foreach (var header in csv.GetFieldHeaders())
            {
                dt.Columns.Add(header);
            }

            // One buffer is reused for every record, and the Select copies its values into a fresh
            // array before Rows.Add.
            var fields = new string[csv.FieldCount];

            while (csv.ReadNextRecord())
            {
                csv.CopyCurrentRecordTo(fields);
                dt.Rows.Add(fields.Select(s =>
                {
                    object o = s;
                    if (s == null)
                        o = DBNull.Value;
                    return o;
                }).ToArray());
            }
            return dt;
        }
    }
}
