/*
 * Reads a CSV file into a DataTable supplied by the caller and writes a DataTable back to a CSV
 * file. OpenCSV pulls each record through ReadRecord, which walks the characters with a quoted
 * flag and keeps reading lines while a quote is still open. SaveCSV passes every header and value
 * through Quote, so text holding commas, quotes or line breaks can be read back as one field. Both
 * directions use UTF-8, and saving writes a byte order mark.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace Connections
{
    /// <summary>
    /// CSV files as DataTables: the first line holds the column names and every column is a
    /// string. A value holding a comma, a quote or a line break is quoted on writing.
    /// </summary>
    public class CSVFileHelper
    {
        /// <summary>
        /// dt should come without columns: each header name is added as a new string column, so a
        /// name already in dt, or repeated in the header, makes Columns.Add throw.
        /// </summary>
        public DataTable OpenCSV(string filePath, DataTable dt)
        {
            using (StreamReader reader = new StreamReader(filePath, Encoding.UTF8))
            {
                List<string> header = ReadRecord(reader);
                // An empty file returns dt unchanged, with no columns added.
                if (header == null)
                {
                    return dt;
                }
                foreach (string name in header)
                {
                    dt.Columns.Add(name, typeof(string));
                }
                List<string> fields;
                while ((fields = ReadRecord(reader)) != null)
                {
                    // A blank line is no record.
                    if (fields.Count == 1 && fields[0].Length == 0)
                    {
                        continue;
                    }
                    DataRow row = dt.NewRow();
                    for (int i = 0; i < fields.Count && i < dt.Columns.Count; i++)
                    {
                        row[i] = fields[i];
                    }
                    dt.Rows.Add(row);
                }
            }
            return dt;
        }

        public bool SaveCSV(DataTable dt, string fullPath)
        {
            string folder = Path.GetDirectoryName(fullPath);
            // A bare file name has no folder part, so nothing is created and the file goes to the
            // working directory.
            if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            // The false argument overwrites any existing file, and UTF8Encoding(true) writes the
            // byte order mark first.
            using (StreamWriter writer = new StreamWriter(fullPath, false, new UTF8Encoding(true)))
            {
                writer.WriteLine(string.Join(",", dt.Columns.Cast<DataColumn>().Select(c => Quote(c.ColumnName))));
                foreach (DataRow row in dt.Rows)
                {
                    // A DBNull value turns into an empty string through ToString.
                    writer.WriteLine(string.Join(",", row.ItemArray.Select(v => Quote(v.ToString()))));
                }
            }
            // An I/O failure throws instead of returning false, so a return value always means the
            // file was written.
            return true;
        }

        private static string Quote(string value)
        {
            // For example, a"b becomes "a""b", and a value without special characters is written
            // as it is.
            if (value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
            {
                return value;
            }
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        //读取一条记录, 引号内的逗号、引号与换行属于该值; 文件结束时返回 null
        private static List<string> ReadRecord(TextReader reader)
        {
            // The record is traced on x,"a""b": x ends at the comma, the quote opens, "" adds one
            // quote, and the last quote closes, which gives x and a"b.
            string line = reader.ReadLine();
            if (line == null)
            {
                return null;
            }
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            while (true)
            {
                for (int i = 0; i < line.Length; i++)
                {
                    char c = line[i];
                    if (quoted)
                    {
                        if (c != '"')
                        {
                            field.Append(c);
                        }
                        else if (i + 1 < line.Length && line[i + 1] == '"')
                        {
                            field.Append('"');
                            i++;
                        }
                        else
                        {
                            quoted = false;
                        }
                    }
                    else if (c == '"')
                    {
                        quoted = true;
                    }
                    else if (c == ',')
                    {
                        fields.Add(field.ToString());
                        field.Clear();
                    }
                    else
                    {
                        field.Append(c);
                    }
                }
                // ReadLine strips the line break, so an open quote at the end of a line appends
                // \r\n and continues with the next line: "a then b" gives a\r\nb. If the file ends
                // while a quote is open, the partial field is kept.
                if (!quoted || (line = reader.ReadLine()) == null)
                {
                    break;
                }
                field.Append("\r\n");
            }
            // The last field has no trailing comma, so it is added here. A blank line yields one
            // empty field, which OpenCSV skips.
            fields.Add(field.ToString());
            return fields;
        }
    }
}
