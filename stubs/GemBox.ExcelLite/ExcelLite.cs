// Stand-in for the GemBox ExcelLite library, which no registry here serves: only the members that
// Challenge calls. The ExcelDataReader package reads the .xls file.
using System;
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace GemBox.ExcelLite
{
    public static class ExcelLite
    {
        /// <summary>
        /// The key is ignored and nothing is stored, whereas the GemBox library records it to
        /// decide between licensed and free, limited use.
        /// </summary>
        public static void SetLicense(string key)
        {
        }
    }

    public class ExcelFile
    {
        private readonly ExcelWorksheetCollection _Worksheets = new ExcelWorksheetCollection();

        public ExcelWorksheetCollection Worksheets
        {
            get { return _Worksheets; }
        }

        public void LoadXls(string path)
        {
            using (Stream stream = File.OpenRead(path))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateBinaryReader(stream))
            {
                do
                {
                    List<object[]> rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        for (int column = 0; column < row.Length; column++)
                        {
                            row[column] = CellValue(reader.GetValue(column));
                        }
                        rows.Add(row);
                    }
                    _Worksheets.Add(new ExcelWorksheet(reader.Name, rows));
                } while (reader.NextResult());
            }
        }

        private static object CellValue(object value)
        {
            if (value is double)
            {
                double number = (double)value;
                if (number == Math.Floor(number) && number >= int.MinValue && number <= int.MaxValue)
                {
                    return (int)number;
                }
            }

            return value;
        }
    }

    public class ExcelWorksheetCollection
    {
        private readonly Dictionary<string, ExcelWorksheet> _Worksheets = new Dictionary<string, ExcelWorksheet>();

        public ExcelWorksheet this[string name]
        {
            get
            {
                ExcelWorksheet worksheet;
                return _Worksheets.TryGetValue(name, out worksheet) ? worksheet : null;
            }
        }

        internal void Add(ExcelWorksheet worksheet)
        {
            _Worksheets[worksheet.Name] = worksheet;
        }
    }

    public class ExcelWorksheet
    {
        internal ExcelWorksheet(string name, List<object[]> rows)
        {
            Name = name;
            Cells = new ExcelCellCollection(rows);
        }

        public string Name { get; private set; }

        public ExcelCellCollection Cells { get; private set; }
    }

    public class ExcelCellCollection
    {
        private readonly List<object[]> _Rows;

        internal ExcelCellCollection(List<object[]> rows)
        {
            _Rows = rows;
        }

        public ExcelCell this[int row, int column]
        {
            get
            {
                object value = row < _Rows.Count && column < _Rows[row].Length ? _Rows[row][column] : null;
                return new ExcelCell(value);
            }
        }
    }

    public class ExcelCell
    {
        internal ExcelCell(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}
