/*
 * Reads input files for the server. openText returns the whole file as UTF-8 text and hides any
 * failure behind a null result. ExcelToDS reads only the first worksheet into a table of strings;
 * unlike openText, its open and read errors reach the caller.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using ExcelDataReader;

namespace 当峰网络打字比赛服务端
{
    class FileIO
    {
        //读取 utf-8 文本文件，失败返回 null
        public string openText(string path)
        {
            try
            {
                return File.ReadAllText(path, Encoding.UTF8);
            }
            catch
            {
                return null;
            }
        }

        //读取 xls 第一个工作表，首行为列名
        public DataTable ExcelToDS(string path)
        {
            DataTable table = new DataTable();
            using (FileStream stream = File.Open(path, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                // The first row supplies the column names; DataTable.Columns.Add throws on a
                // duplicate name, and an empty name is replaced with a generated one.
                if (reader.Read())
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        table.Columns.Add(Convert.ToString(reader.GetValue(i)));
                    }
                }
                // Each cell is stored as a string, and a null cell becomes an empty string. Each
                // row is sized by the header, so cells beyond the first row's field count are
                // dropped. An empty file gives a table with no columns.
                while (reader.Read())
                {
                    object[] values = new object[table.Columns.Count];
                    for (int i = 0; i < values.Length; i++)
                    {
                        values[i] = Convert.ToString(reader.GetValue(i));
                    }
                    table.Rows.Add(values);
                }
            }
            return table;
        }
    }
}
